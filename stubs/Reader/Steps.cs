// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.Domain
{
    using System;
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Domain;

    /// <summary>Shakes the plate.</summary>
    public class ShakeStep : ProtocolStep
    {
        public override StepType Type => StepType.Shake;

        public TimeSpan ShakeDuration { get; set; }

        public ShakeType ShakeType { get; set; }

        public ShakeEndType ShakeEnd { get; set; }

        public TimeSpan OnTime { get; set; }

        public TimeSpan OffTime { get; set; }

        public int Frequency { get; set; }

        public ShakingForce Force { get; set; }
    }

    /// <summary>Repeats the steps inside it.</summary>
    public class KineticLoopStep : ProtocolStep
    {
        public override StepType Type => StepType.KineticLoop;

        public int LoopCount { get; set; }

        public TimeSpan IterationInterval { get; set; }

        public TimeSpan? TotalDuration { get; set; }

        public bool BackGroundShake { get; set; }

        public bool IsContinuousShake { get; set; }

        public int ShakeFrequency { get; set; }

        public ShakingForce ShakeForce { get; set; }

        public TimeSpan ShakeOnTime { get; set; }

        public TimeSpan ShakeOffTime { get; set; }
    }

    /// <summary>Runs the steps inside it well by well.</summary>
    public class WellLoopStep : ProtocolStep
    {
        public override StepType Type => StepType.WellLoop;

        public int WellCount { get; set; }
    }

    /// <summary>Dispenses liquid into the wells.</summary>
    public class DispenseStep : ProtocolStep
    {
        public override StepType Type => StepType.Dispense;

        public int Dispenser { get; set; }

        public int Volume { get; set; }

        public bool PrimeTip { get; set; }

        public int MeasurementIteration { get; set; }

        public DispenserTipPosition Position { get; set; }

        public DispensingSpeedSelection SelectedSpeed { get; set; }
    }

    /// <summary>Selects the wells the steps inside it work on.</summary>
    public class AreaDefinitionStep : ProtocolStep
    {
        public override StepType Type => StepType.AreaDefinition;

        public List<WellLocation> Wells { get; set; } = new List<WellLocation>();
    }

    /// <summary>Waits for the user.</summary>
    public class PauseStep : ProtocolStep
    {
        public override StepType Type => StepType.Pause;
    }

    /// <summary>Takes the plate in.</summary>
    public class PlateInStep : ProtocolStep
    {
        public override StepType Type => StepType.PlateIn;
    }

    /// <summary>Puts the plate out.</summary>
    public class PlateOutStep : ProtocolStep
    {
        public override StepType Type => StepType.PlateOut;
    }

    /// <summary>Moves the plate to its nest.</summary>
    public class PlateNestStep : ProtocolStep
    {
        public override StepType Type => StepType.PlateNest;
    }

    /// <summary>The base of the steps that measure a spectrum.</summary>
    public abstract class SpectrumMeasurementStep : MeasurementStep
    {
        public int StartWavelength { get; set; }

        public int EndWavelength { get; set; }

        public int StepSize { get; set; }
    }

    /// <summary>Measures absorbance at given wavelengths.</summary>
    public class PhotometricMultiWavelengthMeasurementStep : MeasurementStep
    {
        public override StepType Type => StepType.PhotometricMultiWavelengthMeasurement;

        public List<PhotometricWavelength> Wavelengths { get; set; } = new List<PhotometricWavelength>();
    }

    /// <summary>Measures an absorbance spectrum.</summary>
    public class PhotometricSpectrumMeasurementStep : SpectrumMeasurementStep
    {
        public override StepType Type => StepType.PhotometricSpectrumMeasurement;
    }

    /// <summary>Measures fluorescence at given wavelength pairs.</summary>
    public class FluorometricMultiWLMeasurementStep : MeasurementStep
    {
        public override StepType Type => StepType.FluorometricMultiWLMeasurement;

        public ReadingType Reading { get; set; }

        public BandwidthSelection ExcitationBandwidth { get; set; }

        public DynamicRangeType DynamicRange { get; set; }

        public List<FluorometricWavelengthPair> Wavelengths { get; set; } = new List<FluorometricWavelengthPair>();
    }

    /// <summary>Measures a fluorescence spectrum.</summary>
    public class FluorometricSpectrumMeasurementStep : SpectrumMeasurementStep
    {
        public override StepType Type => StepType.FluorometricSpectrumMeasurement;

        public ReadingType Reading { get; set; }

        public WavelengthType FixedWavelengthType { get; set; }

        public int FixedWavelength { get; set; }

        public BandwidthSelection ExcitationBandwidth { get; set; }

        public DynamicRangeType DynamicRange { get; set; }
    }

    /// <summary>Measures luminescence, in Normal mode or through filters.</summary>
    public class LuminometricMeasurementStep : MeasurementStep
    {
        public override StepType Type => StepType.LuminometricMeasurement;

        public bool Normal { get; set; }

        public bool UseSmallerAperture { get; set; }

        public List<LuminometricFilter> Filters { get; set; } = new List<LuminometricFilter>();
    }

    /// <summary>Measures a luminescence spectrum.</summary>
    public class LuminometricSpectrumMeasurementStep : SpectrumMeasurementStep
    {
        public override StepType Type => StepType.LuminometricSpectrumMeasurement;
    }

    /// <summary>Measures time-resolved fluorescence through filter pairs.</summary>
    public class TRFFilterMeasurementStep : MeasurementStep
    {
        public override StepType Type => StepType.TRFFilterMeasurement;

        public LuminometricDynamicRangeType DynamicRange { get; set; }

        public List<TRFFilterPair> Filters { get; set; } = new List<TRFFilterPair>();
    }

    /// <summary>Measures a time-resolved fluorescence spectrum.</summary>
    public class TRFSpectrumMeasurementStep : SpectrumMeasurementStep
    {
        public override StepType Type => StepType.TRFSpectrumMeasurement;

        public ReadingType Reading { get; set; }

        public WavelengthType FixedWavelengthType { get; set; }

        public int FixedWavelength { get; set; }

        public int Delay { get; set; }

        public int Integration { get; set; }

        public DynamicRangeType DynamicRange { get; set; }

        public BandwidthSelection ExcitationBandwidth { get; set; }
    }

    /// <summary>Measures alpha technology signals through filters.</summary>
    public class AlphaFilterMeasurementStep : MeasurementStep
    {
        public override StepType Type => StepType.AlphaFilterMeasurement;

        public TimeSpan? ExcitationTime { get; set; }

        public TimeSpan? Delay { get; set; }

        public TimeSpan? IntegrationTime { get; set; }

        public bool UseSmallerAperture { get; set; }

        public List<AlphaFilter> Filters { get; set; } = new List<AlphaFilter>();
    }
}
