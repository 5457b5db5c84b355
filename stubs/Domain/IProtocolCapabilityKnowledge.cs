// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System.Collections.Generic;

    /// <summary>
    /// What a reader's protocols may hold, given by each reader.
    /// </summary>
    public interface IProtocolCapabilityKnowledge
    {
        PrecisionMeasurementModeType PrecisionMeasurementModeType { get; }

        bool IsExecutionOrderAdjustable { get; }

        bool IsSettleDelaySelectable { get; }

        bool IsWellIntervalAdjustable { get; }

        bool IsShakeEndTimeModifyVisible { get; }

        int WellIntervalMsMin { get; }

        int WellIntervalMsMax { get; }

        int WellIntervalMsDefault { get; }

        int WellIntervalMsStep { get; }

        bool IsSamplingTimeAdjustable { get; }

        bool IsDynamicRangeAdjustable { get; }

        bool IsMeasurementIntervalAdjustable { get; }

        bool IsLagTimeAdjustable { get; }

        bool IsGasAtmosphereCheckSelectable { get; }

        bool AreShakeSpeedPresetsAvailable { get; }

        bool IsShakeFrequencySelectable { get; }

        IList<int> AvailableShakeSpeedsRpm { get; }

        int DefaultShakeSpeedRPM { get; }

        bool IsShakingForceSelectable { get; }

        int DefaultShakingForce { get; }

        bool IsMeasurementGroupSizeSelectable { get; }

        bool IsSmallerApertureSelectable { get; }

        uint WellMaxFillLimit { get; }

        bool IsFilterPairs { get; }

        bool IsPathLengthCorrectionSelectable(IProtocolStep step);
    }
}
