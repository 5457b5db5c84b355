namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// The structure holding protocol capabilities differences and additional protocol validation for the instrument.
    /// </summary>
    public class ProtocolCapabilityKnowledge : IProtocolCapabilityKnowledge
    {
        /// <summary>
        /// Gets the precision measurement mode type. This specifies the algorithm to find minimal time difference between neighbour wells in non-simultaneously measured protocols.
        /// </summary>
        /// <value>
        /// The type of the precision measurement mode.
        /// </value>
        public PrecisionMeasurementModeType PrecisionMeasurementModeType => PrecisionMeasurementModeType.Sequential;

        /// <summary>
        /// Gets a value indicating whether order of the measurement steps are adjustable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if order of the measurement steps are adjustable; otherwise, <c>false</c>.
        /// </value>
        public bool IsExecutionOrderAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether this capability supports settle delay selection.
        /// </summary>
        /// <value>
        /// <c>true</c> if this capability supports settle delay selection]; otherwise, <c>false</c>.
        /// </value>
        public bool IsSettleDelaySelectable => true;

        /// <summary>
        /// Gets a value indicating whether well interval setting is possible for this device.
        /// </summary>
        /// <value>
        /// <c>true</c> if this this well interval setting is possible for this device; otherwise, <c>false</c>.
        /// </value>
        public bool IsWellIntervalAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether shake step types allows to directly edit end time.
        /// </summary>
        public bool IsShakeEndTimeModifyVisible => true;

        /// <summary>
        /// Gets the well interval ms minimum.
        /// </summary>
        /// <value>
        /// The well interval ms minimum.
        /// </value>
        public int WellIntervalMsMin => CommonConst.MINIMUM_WELL_INTERVAL_MILLISECONDS;

        /// <summary>
        /// Gets the well interval ms maximum.
        /// </summary>
        /// <value>
        /// The well interval ms maximum.
        /// </value>
        public int WellIntervalMsMax => CommonConst.MAXIMUM_WELL_INTERVAL_MILLISECONDS;

        /// <summary>
        /// Gets the well interval ms default.
        /// </summary>
        /// <value>
        /// The well interval ms default.
        /// </value>
        public int WellIntervalMsDefault => CommonConst.DEFAULT_WELL_INTERVAL_MILLISECONDS;

        /// <summary>
        /// Gets the well interval ms step.
        /// </summary>
        /// <value>
        /// The well interval ms step.
        /// </value>
        public int WellIntervalMsStep => CommonConst.WELL_INTERVAL_STEP_MILLISECONDS;

        /// <summary>
        /// Gets a value indicating whether measurement sampling is adjustable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if measurement interval is adjustable; otherwise, <c>false</c>.
        /// </value>
        public bool IsSamplingTimeAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether the dynamic range is adjustable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the dynamic range is adjustable; otherwise, <c>false</c>.
        /// </value>
        public bool IsDynamicRangeAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether measurement interval is adjustable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if measurement interval is adjustable; otherwise, <c>false</c>.
        /// </value>
        public bool IsMeasurementIntervalAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether the lag time is adjustable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the lag time is adjustable; otherwise, <c>false</c>.
        /// </value>
        public bool IsLagTimeAdjustable => true;

        /// <summary>
        /// Gets a value indicating whether gas atmospherr check is selectable.
        /// </summary>
        /// <value>
        /// <c>true</c> if gas atmosphere check is selectable; otherwise, <c>false</c>.
        /// </value>
        public bool IsGasAtmosphereCheckSelectable => true;

        /// <summary>
        /// Gets a value indicating whether the shake speed presets are available.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the shake speed presets are available; otherwise,  <c>false</c>.
        /// </value>
        public bool AreShakeSpeedPresetsAvailable => false;

        /// <summary>
        /// Gets a value indicating whether the shake frequency is selectable.
        /// </summary>
        /// <value>
        /// <c>true</c> if the shake frequency is selectable; otherwise, <c>false</c>.
        /// </value>
        public bool IsShakeFrequencySelectable => true;

        /// <summary>
        /// Gets the available shake frequencies for shake speed session.
        /// </summary>
        /// <value>
        /// The available shake frequencies for shake speed session.
        /// </value>
        public IList<int> AvailableShakeSpeedsRpm => CommonConst.AllowedShakeFrequenciesRPM_UI.ToList();

        /// <summary>
        /// Gets the default shake speed for shaking.
        /// </summary>
        /// <value>
        /// The default shake speed for shaking.
        /// </value>
        public int DefaultShakeSpeedRPM => CommonConst.DEFAULT_SHAKING_FREQUENCY_RPM;

        /// <summary>
        /// Gets a value indicating whether the shake force is selectable.
        /// </summary>
        /// <value>
        /// <c>true</c> if the shake force is selectable; otherwise, <c>false</c>.
        /// </value>
        public bool IsShakingForceSelectable => true;

        /// <summary>
        /// Gets the default shake force for shaking.
        /// </summary>
        /// <value>
        /// The default shake force for shaking.
        /// </value>
        public int DefaultShakingForce => 2;

        /// <summary>
        /// Gets a value indicating whether the measurement group size is selectable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the measurement group size is selectable; otherwise, <c>false</c>.
        /// </value>
        public bool IsMeasurementGroupSizeSelectable => true;

        /// <summary>
        /// Gets a value indicating whether the smaller aperture for measurement can be selected.
        /// </summary>
        public bool IsSmallerApertureSelectable => true;

        /// <summary>
        /// Gets the well maximum fill limit.
        /// </summary>
        /// <value>
        /// The well maximum fill limit.
        /// </value>
        public uint WellMaxFillLimit => CommonConst.DISPENSING_WELL_VOLUME_LIMIT_PERCENT;

        /// <summary>
        /// Gets a value indicating whether this instrument has filter pairs for filter measurement.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instrument has filter pairs; otherwise, <c>false</c>.
        /// </value>
        public bool IsFilterPairs => false;

        /// <summary>
        /// Gets a value indicating whether the step's path length correction selection is allowed.
        /// </summary>
        /// <param name="step">Measurement protocol step.</param>
        /// <returns>
        /// <c>true</c> if the instrument supports the selection of a path length correction mode; otherwise false.
        /// </returns>
        public bool IsPathLengthCorrectionSelectable(IProtocolStep step)
        {
            // Path length correction is allowed for every step type, because the step argument is
            // never inspected.
            return true;
        }
    }
}
