namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// Represents a Luminescence filter factor calibration procedure.
    /// </summary>
    public class LATModuleCalibrationProcedure : IInstrumentProcedure
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LATModuleCalibrationProcedure" /> class.
        /// </summary>
        public LATModuleCalibrationProcedure(string latLuminoSerialNumber, string latTRFSerialNumber, string latAlphaSerialNumber)
        {
            // The procedure type is fixed here, so each instance always describes a LAT
            // filter-module calibration; the three serial numbers are stored exactly as passed.
            Procedure = InstrumentAsyncProcedures.Calibrate_LATFilterModule;
            LATLuminoSerialNumber = latLuminoSerialNumber;
            LATTRFSerialNumber = latTRFSerialNumber;
            LATAlphaSerialNumber = latAlphaSerialNumber;
        }

        /// <summary>
        /// Gets the procedure.
        /// </summary>
        /// <value>
        /// The procedure.
        /// </value>
        public InstrumentAsyncProcedures Procedure { get; private set; }

        /// <summary>
        /// Gets the LattampModule luminescence Serial number.
        /// </summary>
        /// <value>
        /// The LATLuminescSerial number.
        /// </value>
        public string LATLuminoSerialNumber { get; private set; }

        /// <summary>
        /// Gets the LattampModule TRF Serial number.
        /// </summary>
        /// <value>
        /// The LATTRFSerial number.
        /// </value>
        public string LATTRFSerialNumber { get; private set; }

        /// <summary>
        /// Gets the LattampModule Alpha Serial number.
        /// </summary>
        /// <value>
        /// The LATAlphaSerialNumber.
        /// </value>
        public string LATAlphaSerialNumber { get; private set; }
    }
}
