// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.Domain
{
    using System;
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// A filter chosen in a measurement step.
    /// </summary>
    public abstract class MeasurementFilter
    {
        /// <summary>Gets or sets the id.</summary>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }

        /// <summary>Gets or sets the position in the instrument.</summary>
        public int FilterPosition { get; set; }

        /// <summary>Gets or sets the wavelength.</summary>
        public int Wavelength { get; set; }

        /// <summary>Gets or sets the bandwidth; 0 where the filter has none.</summary>
        public int Bandwidth { get; set; }

        /// <summary>
        /// Gets a value indicating whether the instrument's filter is this one: same position, wavelength and bandwidth.
        /// </summary>
        public bool IsCorresponding(InstrumentFilter instrumentFilter)
        {
            return instrumentFilter.Position == FilterPosition
                && instrumentFilter.Wavelength == Wavelength
                && instrumentFilter.Bandwidth.GetValueOrDefault(0) == Bandwidth;
        }
    }

    /// <summary>A filter of a TRF filter pair.</summary>
    public class TRFFilter : MeasurementFilter
    {
    }

    /// <summary>A filter of an alpha step.</summary>
    public class AlphaFilter : MeasurementFilter
    {
    }

    /// <summary>A filter of a luminometric step.</summary>
    public class LuminometricFilter : MeasurementFilter
    {
    }

    /// <summary>
    /// An excitation and emission filter pair of a TRF filter step, with its timings in ms.
    /// </summary>
    public class TRFFilterPair
    {
        /// <summary>Gets or sets the id.</summary>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the delay in ms.</summary>
        public int Delay { get; set; }

        /// <summary>Gets or sets the integration time in ms.</summary>
        public int Integration { get; set; }

        /// <summary>Gets or sets the excitation filter.</summary>
        public TRFFilter ExcitationFilter { get; set; }

        /// <summary>Gets or sets the emission filter.</summary>
        public TRFFilter EmissionFilter { get; set; }
    }

    /// <summary>An excitation and emission wavelength pair.</summary>
    public class FluorometricWavelengthPair
    {
        /// <summary>Gets or sets the id.</summary>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the excitation wavelength.</summary>
        public int ExcitationWavelength { get; set; }

        /// <summary>Gets or sets the emission wavelength.</summary>
        public int EmissionWavelength { get; set; }
    }

    /// <summary>A photometric wavelength.</summary>
    public class PhotometricWavelength
    {
        /// <summary>Gets or sets the id.</summary>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the wavelength.</summary>
        public int Wavelength { get; set; }
    }

    /// <summary>The location of a well on a plate.</summary>
    public class WellLocation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WellLocation"/> class.
        /// </summary>
        public WellLocation(int row, int column)
        {
            Row = row;
            Column = column;
        }

        /// <summary>Gets the row.</summary>
        public int Row { get; }

        /// <summary>Gets the column.</summary>
        public int Column { get; }
    }
}
