/*
 * Tests ProtocolRules validation and its limit queries on steps that Host creates, initializes and
 * adds to its session. Most tests change one property of a freshly initialized step and expect
 * exactly one ValidationError, whose message comes either from VarioskanFlash_Domain resources or
 * from literal English text. Host.Validate also asserts that the rule's return value agrees with
 * whether any errors were listed.
 */
namespace Brimerel.MIP.Reader.Alpha.Domain.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;
    using Brimerel.MIP.Reader.VarioskanFlash.Domain.Resources;
    using Xunit;

    public class ProtocolRulesTests
    {
        /// <summary>
        /// Expected text when a step has no filters; a TRF filter step with no pairs reports it
        /// twice.
        /// </summary>
        private const string NoFilters = "No filters are specified.";

        [Theory]
        [InlineData(StepType.PhotomMultiWLMeas)]
        [InlineData(StepType.PhotomSpectraMeas)]
        [InlineData(StepType.FluoromMultiWLMeas)]
        [InlineData(StepType.FluoromSpectraMeas)]
        [InlineData(StepType.LumScan)]
        [InlineData(StepType.LumSpectraMeas)]
        [InlineData(StepType.TRFFilter)]
        [InlineData(StepType.TRFSpectrum)]
        [InlineData(StepType.AlphaFilter)]
        public void NewMeasurementStepValidatesWithoutError(StepType type)
        {
            var host = new Host();

            // A step straight from InitializeStep must be valid with Host's two read-head filters.
            Assert.Empty(host.Validate(host.Add<MeasurementStep>(type)));
        }

        [Fact]
        public void InitializeStepTakesTheLowestReadHeadFilter()
        {
            var host = new Host();

            // TRF 620 is added to the instrument first, but position 1 (Alpha 570) is chosen, so
            // the pick follows the lowest position, not insertion order.
            var emission = host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter).Filters.Single().EmissionFilter;
            var alpha = host.Add<AlphaFilterMeasurementStep>(StepType.AlphaFilter).Filters.Single();

            Assert.Equal((1, 570, 100, "Alpha 570"), (emission.FilterPosition, emission.Wavelength, emission.Bandwidth, emission.Name));
            Assert.Equal((1, 570, 100, "Alpha 570"), (alpha.FilterPosition, alpha.Wavelength, alpha.Bandwidth, alpha.Name));
        }

        [Fact]
        public void InitializeStepWithoutInstrumentFiltersLeavesTheStepAsCreated()
        {
            var host = new Host(withFilters: false);

            // Without instrument filters, the TRF step keeps its single pair with a null emission
            // filter and the Alpha step keeps an empty list.
            Assert.Null(host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter).Filters.Single().EmissionFilter);
            Assert.Empty(host.Add<AlphaFilterMeasurementStep>(StepType.AlphaFilter).Filters);
        }

        /// <summary>
        /// The rows trace the TRF filter limits: delay 0 to 1400 ms, integration 10 to 2200 ms, and
        /// a sum of at most 2400. In the last row both 1000 and 1500 are in range, but their sum of
        /// 2500 exceeds 2400.
        /// </summary>
        public static TheoryData<int, int, string> TrfTimingFaults => new TheoryData<int, int, string>
        {
            { -10, 1000, string.Format(VarioskanFlash_Domain.RulesErrorTimeTooShort, 0) },
            { 1410, 500, string.Format(VarioskanFlash_Domain.RulesErrorTimeTooLong, 1400) },
            { 200, 5, string.Format(VarioskanFlash_Domain.RulesErrorTimeTooShort, 10) },
            { 0, 2210, string.Format(VarioskanFlash_Domain.RulesErrorTimeTooLong, 2200) },
            { 1000, 1500, string.Format(VarioskanFlash_Domain.RulesErrorTRFDelayAndIntegrationTooLong, 2400) },
        };

        [Theory]
        [MemberData(nameof(TrfTimingFaults))]
        public void TrfFilterPairTimingsOutOfLimitsAreReported(int delay, int integration, string message)
        {
            var host = new Host();
            var step = host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter);
            step.Filters[0].Delay = delay;
            step.Filters[0].Integration = integration;

            Assert.Equal(message, Assert.Single(host.Validate(step)).Message);
        }

        /// <summary>
        /// Wavelength 999 matches no installed filter, and the message lists name, position,
        /// wavelength and bandwidth. Six copies of one pair exceed the limit of five.
        /// </summary>
        public static TheoryData<string, Action<TRFFilterMeasurementStep>, string[]> TrfFilterFaults => new TheoryData<string, Action<TRFFilterMeasurementStep>, string[]>
        {
            { "no emission filter", step => step.Filters[0].EmissionFilter = null, new[] { "An emission filter is required." } },
            { "filter not on the instrument", step => step.Filters[0].EmissionFilter.Wavelength = 999, new[] { string.Format(VarioskanFlash_Domain.RulesErrorInvalidLuminometricFilter, "Alpha 570", 1, 999, 100) } },
            { "no pairs", step => step.Filters.Clear(), new[] { NoFilters, NoFilters } },
            { "six pairs", step => step.Filters = Enumerable.Repeat(step.Filters[0], 6).ToList(), new[] { string.Format(VarioskanFlash_Domain.RulesErrorTooManyWavelengths, 5) } },
        };

        [Theory]
        [MemberData(nameof(TrfFilterFaults))]
        public void TrfFilterFaultsAreReported(string fault, Action<TRFFilterMeasurementStep> makeFault, string[] messages)
        {
            var host = new Host();
            var step = host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter);
            makeFault(step);

            // SequenceEqual also checks message order, and the fault name is shown when the test
            // fails.
            Assert.True(messages.SequenceEqual(host.Validate(step).Select(error => error.Message)), fault);
        }

        /// <summary>
        /// Alpha limits in milliseconds; 15 lies within the integration range but is not a multiple
        /// of 10, so only the centisecond rule fires. Each error names the changed property.
        /// </summary>
        [Theory]
        [InlineData("ExcitationTime", 0, "The time is below the minimum of 10 ms.")]
        [InlineData("ExcitationTime", 410, "The time is above the maximum of 400 ms.")]
        [InlineData("Delay", -10, "The time is below the minimum of 0 ms.")]
        [InlineData("Delay", 110, "The time is above the maximum of 100 ms.")]
        [InlineData("IntegrationTime", 0, "The time is below the minimum of 10 ms.")]
        [InlineData("IntegrationTime", 510, "The time is above the maximum of 500 ms.")]
        [InlineData("IntegrationTime", 15, "The time must be in whole centiseconds.")]
        public void AlphaTimingFaultsAreReported(string property, int milliseconds, string message)
        {
            var host = new Host();
            var step = host.Add<AlphaFilterMeasurementStep>(StepType.AlphaFilter);
            // Reflection sets the nullable TimeSpan property by name, so one test covers all three
            // timings.
            typeof(AlphaFilterMeasurementStep).GetProperty(property).SetValue(step, TimeSpan.FromMilliseconds(milliseconds));

            var error = Assert.Single(host.Validate(step));

            Assert.Equal((property, message), (error.Property, error.Message));
        }

        [Fact]
        public void AlphaTimingsLeftUnsetAreNotChecked()
        {
            var host = new Host();
            var step = host.Add<AlphaFilterMeasurementStep>(StepType.AlphaFilter);

            // A null timing is skipped by validation rather than being reported as missing.
            step.Delay = null;
            Assert.Empty(host.Validate(step));
            step.ExcitationTime = step.IntegrationTime = null;
            Assert.Empty(host.Validate(step));
        }

        /// <summary>
        /// In normal mode no filters are needed; otherwise a filter is required, and 620 nm at
        /// position 2 with bandwidth 10 matches the installed TRF 620 while 999 nm does not.
        /// </summary>
        [Theory]
        [InlineData(true, 0, null)]
        [InlineData(false, 0, NoFilters)]
        [InlineData(false, 620, null)]
        [InlineData(false, 999, "Filter TRF 620 (position 2, 999 nm, bandwidth 10) is not installed in the instrument.")]
        public void LuminometricFiltersAreCheckedOutsideNormalMode(bool normal, int filterWavelength, string message)
        {
            var host = new Host();
            var step = host.Add<LuminometricMeasurementStep>(StepType.LumScan);
            step.Normal = normal;
            // A wavelength of 0 means the row adds no filter at all.
            if (filterWavelength != 0)
            {
                step.Filters.Add(new LuminometricFilter { Name = "TRF 620", FilterPosition = 2, Wavelength = filterWavelength, Bandwidth = 10 });
            }

            Assert.Equal(message, host.Validate(step).SingleOrDefault()?.Message);
        }

        /// <summary>
        /// Sampling limits depend on the step type: photometric steps cap at 1000 ms, luminometric
        /// steps need at least 10 ms, and a TRF filter step accepts 1010 ms.
        /// </summary>
        [Theory]
        [InlineData(StepType.PhotomMultiWLMeas, 1010, "The time is too long: the maximum is 1000 ms.")]
        [InlineData(StepType.TRFFilter, 1010, null)]
        [InlineData(StepType.LumScan, 0, "The time is too short: the minimum is 10 ms.")]
        public void SamplingTimeIsCheckedAgainstTheTypesLimits(StepType type, int milliseconds, string message)
        {
            var host = new Host();
            var step = host.Add<MeasurementStep>(type);
            step.SamplingTime = TimeSpan.FromMilliseconds(milliseconds);

            var error = host.Validate(step).SingleOrDefault();

            Assert.Equal(message, error?.Message);
            // Any error must point at SamplingTime, not at another property.
            Assert.True(error == null || error.Property == "SamplingTime");
        }

        [Fact]
        public void FilterStepNeedsTheFilterModule()
        {
            // Without lumino modules installed, an otherwise valid TRF filter step gets one error,
            // on the Type property.
            var host = new Host(luminoModules: false);

            var error = Assert.Single(host.Validate(host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter)));

            Assert.Equal("Type", error.Property);
        }

        [Fact]
        public void DelayAndIntegrationOfATrfFilterStepHaveTheTrfLimits()
        {
            var host = new Host();
            var trfFilter = host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter);
            var trfSpectrum = host.Add<TRFSpectrumMeasurementStep>(StepType.TRFSpectrum);
            var errors = new List<ValidationError>();

            // The step is looked up by Id in the session. The same 1000 plus 1500 ms passes for a
            // TRF spectrum step but fails the 2400 ms sum limit of a TRF filter step, and only
            // that second call adds to the shared error list.
            Assert.True(host.Rules.AreDelayAndIntegrationValid(trfSpectrum.Id, 1000, 1500, errors));
            Assert.False(host.Rules.AreDelayAndIntegrationValid(trfFilter.Id, 1000, 1500, errors));
            Assert.Equal(string.Format(VarioskanFlash_Domain.RulesErrorTRFDelayAndIntegrationTooLong, 2400), Assert.Single(errors).Message);
        }

        [Fact]
        public void AlphaTimeLimitsAreTheAlphaConstants()
        {
            // The outputs come in pairs, minimum then maximum, for excitation, delay and
            // integration; they match the limits in the Alpha timing tests.
            Assert.True(new Host().Rules.GetAlphaMeasurementTimeLimits(out var excitationMin, out var excitationMax, out var delayMin, out var delayMax, out var integrationMin, out var integrationMax));

            Assert.Equal(new[] { 10, 400, 0, 100, 10, 500 }, new[] { excitationMin, excitationMax, delayMin, delayMax, integrationMin, integrationMax }.Select(time => (int)time.TotalMilliseconds));
        }

        [Fact]
        public void OpticsAreSelectableForFluorometricStepsButNotTrfSpectrum()
        {
            var host = new Host();

            // The steps are looked up by Id, so each must already be in the session, which
            // Host.Add ensures.
            Assert.True(host.Rules.IsOpticsSelectable(host.Add<FluorometricMultiWLMeasurementStep>(StepType.FluoromMultiWLMeas).Id));
            Assert.False(host.Rules.IsOpticsSelectable(host.Add<TRFSpectrumMeasurementStep>(StepType.TRFSpectrum).Id));
        }
    }
}
