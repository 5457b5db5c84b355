namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using System;
    using System.Collections.Generic;
    using Platform.Common;
    using Platform.Domain;

    /// <summary>
    /// Represents the instrument capabilities of the reader.
    /// </summary>
    public class InstrumentCapability : InstrumentCapabilityBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentCapability"/> class.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        public InstrumentCapability(Instrument instrument)
            : base(instrument)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instrument supports Filter Measurement.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instrument supports Filter Measurement; otherwise, <c>false</c>.
        /// </value>
        public override bool IsFilterMeasurementCapability => Instrument.IsInstalledLuminoModules;

        /// <summary>
        /// Gets a value indicating whether this instrument supports Multipoint measurement.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instrument supports Multipoint measurement; otherwise, <c>false</c>.
        /// </value>
        public override bool IsMultipointMeasurementCapability => true;

        /// <summary>
        /// Gets the monitoring temperature in centi Celsius limits.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="max">The maximum.</param>
        /// <returns>
        /// <c>true</c> if the instrument supports it; otherwise, <c>false</c>.
        /// </returns>
        public override bool GetMonitoringTemperatureCentiCelsiusLimits(out int defaultValue, out int min, out int max)
        {
            // The values are in hundredths of a degree Celsius: a default of 200 is 2.00 °C, and
            // the range is 1.00 to 4.50 °C.
            defaultValue = CommonConst.DEFAULT_MONITORING_TEMPERATURE_CENTICELSIUS;
            min = CommonConst.MINIMUM_MONITORING_TEMPERATURE_CENTICELSIUS;
            max = CommonConst.MAXIMUM_MONITORING_TEMPERATURE_CENTICELSIUS;
            return true;
        }

        /// <summary>
        /// Get the allowed syringe sizes for this instrument.
        /// </summary>
        /// <returns>The allowed syringe sizes for this instrument.</returns>
        public override IList<uint> GetDispencerSyringeSizes()
        {
            // Only these two syringe sizes are supported, and the pullback and default-pullback
            // lookups below throw for any other size.
            return new List<uint> { CommonConst.SYRINGE_1000, CommonConst.SYRINGE_5000 };
        }

        /// <summary>
        /// Get the allowed pullback volumes for the specified syringe size.
        /// </summary>
        /// <param name="syringeSize">Size of the syringe.</param>
        /// <returns>
        /// The allowed pullback volumes for the specified syringe size.
        /// </returns>
        /// <exception cref="System.Exception">Device doesn't support syringe size " + syringeSize.</exception>
        public override IList<uint> GetDispencerPullbackVolumes(uint syringeSize)
        {
            // Pullback steps are 1 for the 1000 syringe and 5 for the 5000 syringe, so each list
            // scales with the size of its syringe.
            switch (syringeSize)
            {
                case CommonConst.SYRINGE_1000:
                    return new List<uint> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
                case CommonConst.SYRINGE_5000:
                    return new List<uint> { 0, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50 };
            }

            // An unsupported size throws a plain Exception instead of returning an empty list.
            throw new Exception("Device doesn't support syringe size " + syringeSize);
        }

        /// <summary>
        /// Get the default pullback volume for the given syringe size.
        /// </summary>
        /// <param name="syringeSize">Size of the syringe.</param>
        /// <returns>The default pullback volume for the given syringe size.</returns>
        /// <exception cref="System.Exception">Device doesn't support syringe size " + syringeSize</exception>
        public override uint GetDefaultPullbackVolume(uint syringeSize)
        {
            // The default pullback for each syringe size is a member of that size's allowed list
            // returned by GetDispencerPullbackVolumes.
            switch (syringeSize)
            {
                case CommonConst.SYRINGE_1000:
                    return 2;
                case CommonConst.SYRINGE_5000:
                    return 5;
            }

            throw new Exception("Device doesn't support syringe size " + syringeSize);
        }

        /// <summary>
        /// Gets the dispenser priming volume range and the default.
        /// </summary>
        /// <param name="min">The minimum priming volume.</param>
        /// <param name="max">The maximum priming volume.</param>
        /// <param name="stepSize">The step size in uL.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="prime"><c>True</c> if standard priming volume shall be returned, and <c>False</c> if dispenser empty volume shall be returned.</param>
        /// <returns><c>True</c> if this instrument has a dispenser to be primed; otherwise <c>False</c> .</returns>
        public override bool GetDispenserPrimingVolumeRange(out uint min, out uint max, out uint stepSize, out uint defaultValue, bool prime)
        {
            // Priming volumes use steps of 100 within 100 to 5000. Standard priming defaults to
            // 1500 and emptying the dispenser defaults to 800.
            min = CommonConst.PRIMING_VOLUME_MIN_MICROLITER;
            max = CommonConst.PRIMING_VOLUME_MAX_MICROLITER;
            defaultValue = prime ? CommonConst.PRIMING_VOLUME_DEFAULT_MICROLITER : CommonConst.EMPTY_VOLUME_DEFAULT_MICROLITER;
            stepSize = CommonConst.PRIMING_VOLUME_INCREMENT;
            return true;
        }

        /// <summary>
        /// Gets the dispenser dispensing volume range based on syringe size.
        /// </summary>
        /// <param name="syringeSize">Size of the syringe.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="max">The maximum.</param>
        /// <returns>
        /// <c>True</c> if this instrument has a dispenser to be primed; otherwise <c>False</c>.
        /// </returns>
        public override bool GetDispensingVolumeRangeFromSyringeSize(int syringeSize, out int min, out int max)
        {
            // Unlike the pullback lookups, an unsupported size here returns false with min and max
            // set to 0 instead of throwing.
            bool result = false;
            if (syringeSize is 1000)
            {
                // The minimum volume for each syringe matches its default pullback: 2 for 1000 and
                // 5 for 5000.
                min = 2;
                max = 5000;
                result = true;
            }
            else if (syringeSize is 5000)
            {
                min = 5;
                max = 25000;
                result = true;
            }
            else
            {
                min = max = 0;
            }

            return result;
        }

        /// <summary>
        /// Gets the supported report types.
        /// </summary>
        /// <returns>List of supported report types.</returns>
        public override IList<ReportType> GetSupportedReportTypes()
        {
            return new List<ReportType>
            {
                ReportType.ProtocolInformation,
                ReportType.RunInformation,
                ReportType.AllData,
                ReportType.PlateQuality,
                ReportType.DataMatrix,
                ReportType.DataMatrixWithWellInformation,
                ReportType.CsvStreaming
            };
        }

        /// <summary>
        /// Gets the default bandwidth for scan.
        /// </summary>
        /// <returns>
        /// The bandwidth.
        /// </returns>
        public override int? GetFilterDefaultBandwidth()
        {
            return 10;
        }

        /// <summary>
        /// Gets the default wavelength of the filter.
        /// </summary>
        /// <returns>
        /// The default wavelength.
        /// </returns>
        public override int GetFilterDefaultWavelength()
        {
            return 500;
        }

        /// <summary>
        /// Gets the bandwidth range.
        /// </summary>
        /// <returns>
        /// The available bandwidth range.
        /// </returns>
        public override Range<int> GetFilterBandwidthRange()
        {
            // The bandwidth range goes up to 999, which is much wider than the 400 to 700
            // wavelength range.
            return new Range<int>(1, 999);
        }

        /// <summary>
        /// Gets wavelength range.
        /// </summary>
        /// <returns>
        /// The available wavelength range.
        /// </returns>
        public override Range<int> GetFilterWavelengthRange()
        {
            // The default filter wavelength of 500 falls inside this 400 to 700 range.
            return new Range<int>(400, 700);
        }

        /// <summary>
        /// Gets the allowed filter technologies.
        /// </summary>
        /// <returns>The list of the allowed filter technologies.</returns>
        public override IEnumerable<FilterTechnologyTypes> GetFilterTechnologies()
        {
            return new List<FilterTechnologyTypes> { FilterTechnologyTypes.Fluorometric, FilterTechnologyTypes.Luminometric, FilterTechnologyTypes.TimeResolvedFluorometric };
        }

        /// <summary>
        /// Gets the default filter technology.
        /// </summary>
        /// <returns>The default filter technology.</returns>
        public override FilterTechnologyTypes GetDefaultFilterTechnology()
        {
            // Luminometric is one of the technologies listed by GetFilterTechnologies.
            return FilterTechnologyTypes.Luminometric;
        }

        /// <summary>
        /// Gets the filter maximum name length.
        /// </summary>
        /// <returns>The length.</returns>
        public override int GetFilterNameMaximumLength()
        {
            return 313;
        }

        /// <summary>
        /// Gets the instrument string validation regexp.
        /// The expected instrument response value have to match this regular expression.
        /// </summary>
        /// <returns>The regular expression.</returns>
        public override string GetInstrumentStringValidationRegexp()
        {
            // characters 0x20- 0x25, 0x27-0x7E (no invalid filter name characters)
            return CommonConst.INSTRUMENT_STRING_VALIDATION_REGEXP;
        }

        /// <summary>
        /// Gets the default measurement order.
        /// </summary>
        /// <returns>The default measurement order.</returns>
        public override int? GetDefaultMeasurementOrder()
        {
            return 3;
        }

        /// <summary>
        /// Gets the O2 limits and the default value for gas regulation in the gas atmosphere.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <returns>
        /// <c>true</c> if the instrument supports gas regulation; otherwise <c>false</c>.
        /// </returns>
        public override bool GetO2GasAtmosphereRangeAndDefault(out double defaultValue, out double min, out double max)
        {
            defaultValue = CommonConst.O2_GAS_ATMOSPHERE_DEFAULT;
            min = CommonConst.O2_GAS_ATMOSPHERE_MIN;
            max = CommonConst.O2_GAS_ATMOSPHERE_MAX;
            return true;
        }

        /// <summary>
        /// Gets the CO2 limits and the default value for gas regulation in the gas atmosphere.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <returns>
        /// <c>true</c> if the instrument supports gas regulation; otherwise <c>false</c>.
        /// </returns>
        public override bool GetCO2GasAtmosphereRangeAndDefault(out double defaultValue, out double min, out double max)
        {
            defaultValue = CommonConst.CO2_GAS_ATMOSPHERE_DEFAULT;
            min = CommonConst.CO2_GAS_ATMOSPHERE_MIN;
            max = CommonConst.CO2_GAS_ATMOSPHERE_MAX;
            return true;
        }

        /// <summary>
        /// Gets the injectors position labels.
        /// </summary>
        /// <param name="f1">The label of the forward position.</param>
        /// <param name="l1">The label of the default lateral position.</param>
        /// <param name="l2">The label of the reverse lateral position.</param>
        /// <returns>
        /// <c>True</c> if the instrument supports injectors.
        /// </returns>
        public override bool GetDispenserPositionLabels(out string f1, out string l1, out string l2)
        {
            // Only two position labels are set. l2 is null because only Forward and Lateral
            // positions are offered.
            f1 = "F";
            l1 = "L";
            l2 = null;
            return true;
        }

        /// <summary>
        /// Get the available dispenser positions.
        /// <c>If you change the default value of this method, then change GetDefaultDispenserPosition() value also.</c>
        /// </summary>
        /// <param name="dispenser">The dispenser.</param>
        /// <returns>The list of the available positions.</returns>
        public override IList<DispenserTipPosition> GetAvailableDispenserPositions(int dispenser)
        {
            // The first entry, Forward, is the position used by DomainStepCreator for new dispense
            // steps.
            return new List<DispenserTipPosition>
            {
                DispenserTipPosition.Forward,
                DispenserTipPosition.Lateral,
            };
        }

        /// <summary>
        /// Gets the maximum values for the harmony shaking timings.
        /// </summary>
        /// <param name="durationMax">The maximum duration.</param>
        /// <param name="onTimeMax">The maximum on time.</param>
        /// <param name="offTimeMax">The maximum off time.</param>
        /// <returns>Boolean value if the readers shaking is Harmony.</returns>
        public override bool GetShakeTimingMaximumValues(out TimeSpan durationMax, out TimeSpan onTimeMax, out TimeSpan offTimeMax)
        {
            durationMax = CommonConst.SHAKE_DURATION_MAX;
            onTimeMax = CommonConst.SHAKE_ON_TIME_MAX;
            offTimeMax = CommonConst.SHAKE_OFF_TIME_MAX;
            return true;
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="isError">A value indicating whether the error code is an error.</param>
        /// <param name="isWarning">A value indicating whether the error code is a warning.</param>
        /// <param name="prefix">A value indicating whether the prefix should be included in the error message.</param>
        /// <returns>The error message text.</returns>
        public override string GetErrorMessage(int errorCode, bool isError, bool isWarning, bool prefix = true)
        {
            // A new ErrorProvider is created on every call, and the instrument name and serial
            // number are passed so that messages can include them.
            return new ErrorProvider().GetErrorMessage(errorCode, isError, isWarning, Instrument.Name, Instrument.SerialNumber, prefix);
        }
    }
}
