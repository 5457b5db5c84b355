/*
 * Xunit tests for Alpha.Domain.DomainStepCreator.CreateProtocolStep, each building a new creator
 * and checking the step it returns. A theory runs every row of Defaults, so each listed step type
 * must come back as the expected class with the reader's default values, the given name, a
 * non-empty Id and, for measurement steps, counts taken from the call. Two facts cover step types
 * built from wells alone and an unknown type, which must throw ArgumentOutOfRangeException.
 */
namespace Brimerel.MIP.Reader.Alpha.Domain.Tests
{
    using System;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;
    using Xunit;

    public class DomainStepCreatorTests
    {
        /// <summary>
        /// Each row pairs a step type with a predicate whose pattern fails on any other class, so a
        /// row checks both the type mapping and the listed properties, and nothing else. Rows that
        /// read a list use Single(), which throws unless the list holds exactly one entry, so such
        /// a step fails the test with an exception rather than a false result.
        /// </summary>
        public static TheoryData<StepType, Func<ProtocolStep, bool>> Defaults => new TheoryData<StepType, Func<ProtocolStep, bool>>
        {
            { StepType.Shake, step => step is ShakeStep { Frequency: 600, Force: ShakingForce.Two, ShakeType: ShakeType.Orbital, ShakeEnd: ShakeEndType.EndTime } },
            { StepType.KineticLoop, step => step is KineticLoopStep { LoopCount: 10, IsContinuousShake: true, BackGroundShake: false, TotalDuration: null } },
            { StepType.WellLoop, step => step is WellLoopStep { WellCount: 1 } },
            { StepType.Dispense, step => step is DispenseStep { Dispenser: 1, Volume: 50, Position: DispenserTipPosition.Forward } },
            { StepType.FluoromMultiWLMeas, step => step is FluorometricMultiWLMeasurementStep { Reading: ReadingType.AbovePlate } fluorometric && fluorometric.Wavelengths.Single() is { ExcitationWavelength: 485, EmissionWavelength: 520 } },
            { StepType.FluoromSpectraMeas, step => step is FluorometricSpectrumMeasurementStep { FixedWavelength: 450, StartWavelength: 470, EndWavelength: 600, StepSize: 1 } },
            { StepType.LumScan, step => step is LuminometricMeasurementStep { Normal: true, UseSmallerAperture: false } },
            { StepType.LumSpectraMeas, step => step is LuminometricSpectrumMeasurementStep { StartWavelength: 500, EndWavelength: 670 } },
            { StepType.PhotomMultiWLMeas, step => step is PhotometricMultiWavelengthMeasurementStep photometric && photometric.Wavelengths.Single().Wavelength == 260 },
            { StepType.PhotomSpectraMeas, step => step is PhotometricSpectrumMeasurementStep { StartWavelength: 300, EndWavelength: 800 } },
            { StepType.TRFFilter, step => step is TRFFilterMeasurementStep trf && trf.Filters.Single() is { Delay: 200, Integration: 1000 } },
            { StepType.TRFSpectrum, step => step is TRFSpectrumMeasurementStep { FixedWavelength: 340, Delay: 200, Integration: 1000 } },
            { StepType.AlphaFilter, step => step is AlphaFilterMeasurementStep alpha && alpha.ExcitationTime == TimeSpan.FromMilliseconds(300) && alpha.Delay == TimeSpan.FromMilliseconds(40) && alpha.IntegrationTime == TimeSpan.FromMilliseconds(300) },
        };

        [Theory]
        [MemberData(nameof(Defaults))]
        public void NewStepCarriesTheReadersDefaults(StepType type, Func<ProtocolStep, bool> hasDefaults)
        {
            // The last argument, 4, is what the checks below expect back as MeasureGroupSize on
            // measurement steps.
            var step = new Alpha.Domain.DomainStepCreator().CreateProtocolStep(type, new WellLocation[0], "step", 4);

            Assert.True(hasDefaults(step));
            Assert.Equal("step", step.Name);
            // A new step must get a generated id, not the default Guid.
            Assert.NotEqual(Guid.Empty, step.Id);
            // Steps that are not measurement steps, such as shake or dispense, skip these count
            // checks.
            if (step is MeasurementStep measurement)
            {
                Assert.Equal(4, measurement.MeasureGroupSize);
                Assert.Equal(1, measurement.KineticCount);
                Assert.Equal(1, measurement.PointsPerWell);
            }
        }

        [Fact]
        public void GenericStepTypeGoesToTheBaseCreator()
        {
            var wells = new[] { new WellLocation(1, 1), new WellLocation(2, 3) };

            // Assert.IsType fails unless the class matches exactly, not a subclass, and hands back
            // the cast step.
            var area = Assert.IsType<AreaDefinitionStep>(new Alpha.Domain.DomainStepCreator().CreateProtocolStep(StepType.AreaDefinition, wells, "area"));

            // Compared element by element, so the wells must keep their order and values.
            Assert.Equal(wells, area.Wells);
            Assert.Equal("area", area.Name);
            // Called without a name or group size, so only the class of the step is checked.
            Assert.IsType<PlateNestStep>(new Alpha.Domain.DomainStepCreator().CreateProtocolStep(StepType.PlateNest, wells));
        }

        [Fact]
        public void UnknownStepTypeThrows()
        {
            // 999 is cast to StepType without being one of the types the theory lists; the creator
            // must reject it rather than return a step.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Alpha.Domain.DomainStepCreator().CreateProtocolStep((StepType)999, new WellLocation[0]));
        }
    }
}
