// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>The types of protocol steps.</summary>
    public enum StepType
    {
        Shake,
        KineticLoop,
        WellLoop,
        Dispense,
        AreaDefinition,
        Pause,
        PlateIn,
        PlateOut,
        PlateNest,
        PhotometricMultiWavelengthMeasurement,
        PhotometricSpectrumMeasurement,
        FluorometricMultiWLMeasurement,
        FluorometricSpectrumMeasurement,
        LuminometricMeasurement,
        LuminometricSpectrumMeasurement,
        TRFFilterMeasurement,
        TRFSpectrumMeasurement,
        AlphaFilterMeasurement,

        // Short names of the same measurement step types.
        PhotomMultiWLMeas = PhotometricMultiWavelengthMeasurement,
        PhotomSpectraMeas = PhotometricSpectrumMeasurement,
        FluoromMultiWLMeas = FluorometricMultiWLMeasurement,
        FluoromSpectraMeas = FluorometricSpectrumMeasurement,
        LumScan = LuminometricMeasurement,
        LumSpectraMeas = LuminometricSpectrumMeasurement,
        TRFFilter = TRFFilterMeasurement,
        TRFSpectrum = TRFSpectrumMeasurement,
        AlphaFilter = AlphaFilterMeasurement
    }

    /// <summary>The side of the plate a measurement reads from.</summary>
    public enum ReadingType
    {
        AbovePlate,
        BelowPlate,

        // Other names of reading from above the plate.
        Top = AbovePlate,
        EndPoint = AbovePlate
    }

    /// <summary>The excitation bandwidth selection.</summary>
    public enum BandwidthSelection
    {
        Auto,
        Bw10,
        BandwidthNarrow,
        BandwidthWide
    }

    /// <summary>The wavelength kept fixed in a spectrum.</summary>
    public enum WavelengthType
    {
        Excitation,
        Emission
    }

    /// <summary>The order of shaking and measuring.</summary>
    public enum MovementType
    {
        ShakeMeasure
    }

    /// <summary>The automatic priming volume.</summary>
    public enum AutoPrimeVolume
    {
        V1500uL
    }

    /// <summary>The dynamic range of a measurement.</summary>
    public enum DynamicRangeType
    {
        Normal
    }

    /// <summary>The dynamic range of a luminometric measurement.</summary>
    public enum LuminometricDynamicRangeType
    {
        Normal
    }

    /// <summary>The dispensing speed.</summary>
    public enum DispensingSpeedSelection
    {
        Fast
    }

    /// <summary>The position of a dispenser tip.</summary>
    public enum DispenserTipPosition
    {
        Forward,
        Lateral
    }

    /// <summary>The report types.</summary>
    public enum ReportType
    {
        ProtocolInformation,
        RunInformation,
        AllData,
        PlateQuality,
        DataMatrix,
        DataMatrixWithWellInformation,
        CsvStreaming
    }

    /// <summary>The filter technologies.</summary>
    public enum FilterTechnologyTypes
    {
        Fluorometric,
        Luminometric,
        TimeResolvedFluorometric
    }

    /// <summary>The precision measurement modes.</summary>
    public enum PrecisionMeasurementModeType
    {
        Sequential
    }

    /// <summary>The asynchronous procedures of an instrument.</summary>
    public enum InstrumentAsyncProcedures
    {
        StopUpdateMeasurementStatus,
        Calibrate_LATFilterModule
    }

    /// <summary>The modules of an instrument.</summary>
    public enum InstrumentModuleType
    {
        FluorometricEmissionSideEquipment
    }

    /// <summary>The containers that hold filters.</summary>
    public enum FilterContainerType
    {
        ReadHead
    }

    /// <summary>The categories of validation errors.</summary>
    public enum ValidationErrorCategory
    {
        Config
    }

    /// <summary>The severities of validation errors.</summary>
    public enum Severity
    {
        Error
    }
}
