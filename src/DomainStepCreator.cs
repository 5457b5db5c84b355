/*
 * Builds new protocol steps with this instrument's default settings, given a step type, an
 * optional name and a measurement group size. A switch picks the concrete step class and fills it
 * from CommonConst defaults or fixed literals; each new step and sub-item gets a fresh Guid. Step
 * types not handled here go to the base reader creator. Every result, from either path, then
 * passes a single check that sets any measurement step to single-point measurement before it is
 * returned.
 */
namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using System;
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;

    /// <summary>Represents the instrument specific domain layer implementation of the <see cref="DomainStepCreator"/> class.</summary>
    public class DomainStepCreator : Reader.Domain.DomainStepCreator
    {
        /// <summary>Creates the protocol step for the specified step type.</summary>
        /// <param name="protocolStepType">Type of the protocol step.</param>
        /// <param name="defaultAreaSelection">Well location of well 1-1. Will get overwritten after generation if different.</param>
        /// <param name="name">The name of the protocol step.</param>
        /// <param name="measureGroupSize">Is required when a protocol step is created for a measurement step</param>
        /// <returns>A newly created protocol step.</returns>
        public override ProtocolStep CreateProtocolStep(StepType protocolStepType, IEnumerable<WellLocation> defaultAreaSelection, string name = null, int measureGroupSize = 1)
        {
            // Each switch branch, including the default, assigns this variable, so the compiler
            // accepts it as definitely assigned by the time the measurement check below reads it.
            ProtocolStep protocolStep;
            // Only the listed types get instrument-specific defaults. Any other value, including a
            // type this class does not know, falls through to the base implementation.
            switch (protocolStepType)
            {
                case StepType.Shake:
                    // A new shake step is orbital, ends by end time rather than by count, and uses
                    // force Two together with the shared default frequency, duration and on/off
                    // times.
                    protocolStep = new ShakeStep
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        ShakeDuration = CommonConst.SHAKE_DURATION_DEFAULT,
                        ShakeType = Reader.Domain.ShakeType.Orbital,
                        ShakeEnd = ShakeEndType.EndTime,
                        OnTime = CommonConst.SHAKE_ON_TIME_DEFAULT,
                        OffTime = CommonConst.SHAKE_OFF_TIME_DEFAULT,
                        Frequency = CommonConst.DEFAULT_SHAKING_FREQUENCY_RPM,
                        Force = Reader.Domain.ShakingForce.Two
                    };
                    break;
                case StepType.KineticLoop:
                    // The shake fields are filled here even though BackGroundShake is false. If
                    // the user later turns background shake on, the step already holds the shared
                    // defaults instead of the zeros an uninitialised int or TimeSpan would have.
                    protocolStep = new KineticLoopStep
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        LoopCount = CommonConst.DEFAULT_KINETIC_LOOP_COUNT,
                        IterationInterval = CommonConst.DEFAULT_KINETIC_INTERVAL,
                        TotalDuration = CommonConst.GENERAL_STEP_DEFAULT_DURATION,
                        BackGroundShake = false,
                        IsContinuousShake = true,
                        ShakeFrequency = CommonConst.DEFAULT_SHAKING_FREQUENCY_RPM,
                        ShakeForce = Reader.Domain.ShakingForce.Two,
                        ShakeOnTime = CommonConst.SHAKE_ON_TIME_DEFAULT,
                        ShakeOffTime = CommonConst.SHAKE_OFF_TIME_DEFAULT
                    };
                    break;
                case StepType.WellLoop:
                    // A well loop starts with a count of one well. It carries no shake or
                    // measurement settings.
                    protocolStep = new WellLoopStep
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        WellCount = 1
                    };
                    break;
                case StepType.FluoromMultiWLMeas:
                    // Every measurement branch from here on takes MeasureGroupSize from the
                    // caller, which defaults to 1, and starts with KineticCount 1. This
                    // multi-wavelength fluorometric step reads at end point with automatic
                    // excitation bandwidth.
                    protocolStep = new FluorometricMultiWLMeasurementStep
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        SamplingTime = CommonConst.FLUOROMETRIC_MULTIWL_SAMPLING_TIME_DEFAULT,
                        Reading = ReadingType.EndPoint,
                        ExcitationBandwidth = BandwidthSelection.Auto,
                        DynamicRange = DynamicRangeType.Normal
                    };

                    // The Wavelengths collection is not assigned in the initializer above, so this
                    // line depends on the step creating it itself. Adding one default
                    // excitation/emission pair means the new step is never created with an empty
                    // wavelength list.
                    protocolStep.As<FluorometricMultiWLMeasurementStep>().Wavelengths.Add(new FluorometricWavelengthPair
                    {
                        Id = Guid.NewGuid(),
                        ExcitationWavelength = CommonConst.FLUOROMETRIC_MULTIWL_EXCITATION_DEFAULT_NM_UI,
                        EmissionWavelength = CommonConst.FLUOROMETRIC_MULTIWL_EMISSION_DEFAULT_NM_UI
                    });
                    break;
                case StepType.FluoromSpectraMeas:
                    // The spectrum step holds the emission wavelength fixed and scans from the
                    // start to the end wavelength in steps of StepSize. It uses a fixed Bw10
                    // excitation bandwidth, while the multi-wavelength step above uses Auto.
                    protocolStep = new FluorometricSpectrumMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        SamplingTime = CommonConst.FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT,
                        FixedWavelengthType = WavelengthType.Emission,
                        FixedWavelength = CommonConst.FLUOROMETRIC_SPECTRUM_DEFAULT_FIXED_WAVELENGTH_NM,
                        StartWavelength = CommonConst.FLUOROMETRIC_SPECTRUM_WAVELENGTH_DEFAULT_START_MIN_NM,
                        EndWavelength = CommonConst.FLUOROMETRIC_SPECTRUM_WAVELENGTH_DEFAULT_END_MIN_NM,
                        StepSize = CommonConst.FLUOROMETRIC_SPECTRUM_WAVELENGTH_STEP_DEFAULT_NM,
                        ExcitationBandwidth = BandwidthSelection.Bw10,
                        DynamicRange = DynamicRangeType.Normal,
                        Reading = ReadingType.EndPoint
                    };
                    break;
                case StepType.LumScan:
                    // The luminometric scan uses normal mode and the full aperture. It has no
                    // wavelength settings, only sampling time.
                    protocolStep = new LuminometricMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        Normal = true,
                        SamplingTime = CommonConst.LUMINOMETRIC_NORMAL_SAMPLING_TIME_DEFAULT,
                        UseSmallerAperture = false
                    };
                    break;
                // A luminescence spectrum scans emission from start to end by StepSize. It sets no
                // fixed wavelength, bandwidth or reading type here.
                case StepType.LumSpectraMeas:
                    protocolStep = new LuminometricSpectrumMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        StartWavelength = CommonConst.LUMINOMETRIC_SPECTRUM_EMISSION_START_DEFAULT_NM,
                        EndWavelength = CommonConst.LUMINOMETRIC_SPECTRUM_EMISSION_END_DEFAULT_NM,
                        StepSize = CommonConst.LUMINOMETRIC_SPECTRUM_EMISSION_STEP_DEFAULT_NM,
                        SamplingTime = CommonConst.LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT
                    };
                    break;
                case StepType.PhotomMultiWLMeas:
                    // This photometric step starts with no wavelengths. One default wavelength is
                    // added right after construction.
                    protocolStep = new PhotometricMultiWavelengthMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        SamplingTime = CommonConst.PHOTOMETRIC_MULTIWL_SAMPLING_TIME_DEFAULT
                    };

                    // As with the fluorometric multi-wavelength step, this adds a single entry
                    // with its own Guid to a collection the step must already hold.
                    protocolStep.As<PhotometricMultiWavelengthMeasurementStep>().Wavelengths.Add(new PhotometricWavelength()
                    {
                        Id = Guid.NewGuid(),
                        Wavelength = CommonConst.PHOTOMETRIC_MULTIWL_EXCITATION_DEFAULT_NM_UI
                    });
                    break;
                case StepType.PhotomSpectraMeas:
                    // A photometric spectrum scans excitation wavelengths only. Its range and step
                    // come from the photometric spectrum constants.
                    protocolStep = new PhotometricSpectrumMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        StartWavelength = CommonConst.PHOTOMETRIC_SPECTRUM_EXCITATION_START_DEFAULT_NM,
                        EndWavelength = CommonConst.PHOTOMETRIC_SPECTRUM_EXCITATION_END_DEFAULT_NM,
                        StepSize = CommonConst.PHOTOMETRIC_SPECTRUM_EXCITATION_STEP_DEFAULT_NM,
                        SamplingTime = CommonConst.PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT
                    };
                    break;
                case StepType.TRFFilter:
                    // Unlike the multi-wavelength steps, the TRF filter step builds its Filters
                    // list inline with one pair. Its dynamic range uses
                    // LuminometricDynamicRangeType rather than DynamicRangeType.
                    protocolStep = new TRFFilterMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        SamplingTime = CommonConst.TRF_FILTER_SAMPLING_TIME_DEFAULT,
                        DynamicRange = LuminometricDynamicRangeType.Normal,
                        Filters = new List<TRFFilterPair>
                        {
                            new TRFFilterPair
                            {
                                // The filter pair needs its own Id, separate from the step's Id.
                                Id = Guid.NewGuid(),
                                Delay = CommonConst.TRF_FILTERPAIR_DELAY_TIME_MS_DEFAULT,
                                Integration = CommonConst.TRF_FILTERPAIR_INTEGRATION_TIME_MS_DEFAULT
                            }
                        }
                    };
                    break;
                case StepType.TRFSpectrum:
                    // The TRF spectrum takes its delay of 200 and integration of 1000 from the TRF
                    // spectrum constants rather than the TRF filter-pair ones.
                    protocolStep = new TRFSpectrumMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        SamplingTime = CommonConst.TRF_SPECTRUM_SAMPLING_TIME_DEFAULT,
                        Reading = ReadingType.EndPoint,
                        FixedWavelengthType = WavelengthType.Emission,
                        FixedWavelength = CommonConst.TRF_SPECTRUM_DEFAULT_FIXED_WAVELENGTH_NM,
                        StartWavelength = CommonConst.TRF_SPECTRUM_WAVELENGTH_DEFAULT_START_NM,
                        EndWavelength = CommonConst.TRF_SPECTRUM_WAVELENGTH_DEFAULT_END_NM,
                        StepSize = CommonConst.TRF_SPECTRUM_WAVELENGTH_STEP_DEFAULT_NM,
                        Delay = CommonConst.TRF_SPECTRUM_DELAY_TIME_DEFAULT_MICROSECONDS,
                        Integration = CommonConst.TRF_SPECTRUM_INTEGRATION_TIME_DEFAULT_MICROSECONDS,
                        DynamicRange = DynamicRangeType.Normal,
                        ExcitationBandwidth = BandwidthSelection.Auto
                    };
                    break;
                case StepType.AlphaFilter:
                    // An Alpha filter step is set up by excitation time, delay and integration
                    // time rather than by wavelengths, and starts with the full aperture.
                    protocolStep = new AlphaFilterMeasurementStep()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        MeasureGroupSize = measureGroupSize,
                        KineticCount = 1,
                        ExcitationTime = CommonConst.ALPHA_FILTER_EXCITATION_TIME_DEFAULT,
                        Delay = CommonConst.ALPHA_FILTER_DELAY_TIME_DEFAULT,
                        IntegrationTime = CommonConst.ALPHA_FILTER_INTEGRATION_TIME_DEFAULT,
                        UseSmallerAperture = false
                    };
                    break;
                case StepType.Dispense:
                    // Dispense defaults are literals, not CommonConst values: dispenser 1, volume
                    // 50, no tip priming, the first measurement iteration, the forward tip
                    // position and fast speed. Forward is one of the two positions the instrument
                    // capability offers.
                    protocolStep = new DispenseStep
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        Dispenser = 1,
                        Volume = 50,
                        PrimeTip = false,
                        MeasurementIteration = 1,
                        Position = DispenserTipPosition.Forward,
                        SelectedSpeed = Platform.Domain.DispensingSpeedSelection.Fast
                    };
                    break;
                default:
                    // defaultAreaSelection is passed on only here. None of the branches in this
                    // class use it.
                    protocolStep = base.CreateProtocolStep(protocolStepType, defaultAreaSelection, name, measureGroupSize);
                    break;
            }

            // This check runs after the switch, so it also covers steps returned by the base
            // creator. Shake, loop and dispense steps skip it unless they derive from
            // MeasurementStep. If the base returns null, the type pattern fails and null is
            // returned unchanged.
            if (protocolStep is MeasurementStep measureStep)
            {
                // Every measurement step therefore leaves this method configured for single-point
                // measurement, whatever defaults its branch set.
                measureStep.SetSinglePointMeasurement();
            }

            return protocolStep;
        }
    }
}
