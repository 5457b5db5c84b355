// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System;
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Common;

    /// <summary>
    /// The capabilities of an instrument, given by each reader.
    /// </summary>
    public abstract class InstrumentCapabilityBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentCapabilityBase"/> class.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        protected InstrumentCapabilityBase(Instrument instrument)
        {
            Instrument = instrument;
        }

        /// <summary>Gets the instrument.</summary>
        public Instrument Instrument { get; }

        public abstract bool IsFilterMeasurementCapability { get; }

        public abstract bool IsMultipointMeasurementCapability { get; }

        public abstract bool GetMonitoringTemperatureCentiCelsiusLimits(out int defaultValue, out int min, out int max);

        public abstract IList<uint> GetDispencerSyringeSizes();

        public abstract IList<uint> GetDispencerPullbackVolumes(uint syringeSize);

        public abstract uint GetDefaultPullbackVolume(uint syringeSize);

        public abstract bool GetDispenserPrimingVolumeRange(out uint min, out uint max, out uint stepSize, out uint defaultValue, bool prime);

        public abstract bool GetDispensingVolumeRangeFromSyringeSize(int syringeSize, out int min, out int max);

        public abstract IList<ReportType> GetSupportedReportTypes();

        public abstract int? GetFilterDefaultBandwidth();

        public abstract int GetFilterDefaultWavelength();

        public abstract Range<int> GetFilterBandwidthRange();

        public abstract Range<int> GetFilterWavelengthRange();

        public abstract IEnumerable<FilterTechnologyTypes> GetFilterTechnologies();

        public abstract FilterTechnologyTypes GetDefaultFilterTechnology();

        public abstract int GetFilterNameMaximumLength();

        public abstract string GetInstrumentStringValidationRegexp();

        public abstract int? GetDefaultMeasurementOrder();

        public abstract bool GetO2GasAtmosphereRangeAndDefault(out double defaultValue, out double min, out double max);

        public abstract bool GetCO2GasAtmosphereRangeAndDefault(out double defaultValue, out double min, out double max);

        public abstract bool GetDispenserPositionLabels(out string f1, out string l1, out string l2);

        public abstract IList<DispenserTipPosition> GetAvailableDispenserPositions(int dispenser);

        public abstract bool GetShakeTimingMaximumValues(out TimeSpan durationMax, out TimeSpan onTimeMax, out TimeSpan offTimeMax);

        public abstract string GetErrorMessage(int errorCode, bool isError, bool isWarning, bool prefix = true);

        /// <summary>
        /// Gets the instrument's filters of the given module and container.
        /// </summary>
        public IEnumerable<InstrumentFilter> GetFilters(InstrumentModuleType module, FilterContainerType container)
        {
            return Instrument.GetFilters(module, container);
        }
    }
}
