// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.VarioskanFlash.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;

    /// <summary>
    /// The protocol rules of the base reader, which each reader's rules extend.
    /// </summary>
    public abstract class ProtocolRules
    {
        private static readonly long TicksPerCentisecond = TimeSpan.TicksPerMillisecond * 10;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProtocolRules"/> class.
        /// </summary>
        /// <param name="session">The session whose protocol is checked.</param>
        protected ProtocolRules(Session session)
        {
            CurrentSession = session;
        }

        /// <summary>Gets the session whose protocol is checked.</summary>
        public Session CurrentSession { get; }

        /// <summary>Gets or sets what the reader's protocols may hold.</summary>
        public IProtocolCapabilityKnowledge CapabilityKnowledge { get; set; }

        /// <summary>Gets or sets the capabilities of the instrument.</summary>
        public InstrumentCapabilityBase InstrumentCapability { get; set; }

        /// <summary>Gets the session's step with the given id, or null.</summary>
        public ProtocolStep GetStep(Guid stepId)
        {
            return CurrentSession.Steps.FirstOrDefault(step => step.Id == stepId);
        }

        /// <summary>Gets a value indicating whether the step reads from a selectable side of the plate.</summary>
        public virtual bool IsOpticsSelectable(Guid stepId)
        {
            var step = GetStep(stepId);
            return step is FluorometricMultiWLMeasurementStep || step is FluorometricSpectrumMeasurementStep || step is TRFSpectrumMeasurementStep;
        }

        /// <summary>Validates every step of the session; each error becomes an information.</summary>
        public virtual bool PreExecutionProtocolCheck(bool checkPlateBeforeExecution, List<PreExecutionInformation> errors)
        {
            var valid = true;
            foreach (var step in CurrentSession.Steps)
            {
                var stepErrors = new List<ValidationError>();
                valid &= ValidateStep(step, stepErrors);
                errors.AddRange(stepErrors.Select(error => new PreExecutionInformation { Message = error.Message, StepId = error.StepId }));
            }

            return valid;
        }

        /// <summary>Gets what the instrument is asked to check.</summary>
        public virtual PreExecutionCheckRequest GetPreExecutionCheckRequest(bool checkPlateBeforeExecution)
        {
            return new PreExecutionCheckRequest { CheckPlate = checkPlateBeforeExecution };
        }

        /// <summary>Checks that the connected instrument is the session's.</summary>
        public virtual bool PreExecutionValidate(IInstrument actualInstrument, bool checkPlateBeforeExecution, List<PreExecutionInformation> errors)
        {
            if (actualInstrument.SerialNumber == CurrentSession.Instrument.SerialNumber)
            {
                return true;
            }

            errors.Add(new PreExecutionInformation
            {
                Message = string.Format("The connected instrument {0} is not the protocol's instrument {1}.", actualInstrument.SerialNumber, CurrentSession.Instrument.SerialNumber)
            });
            return false;
        }

        /// <summary>Validates the step; each fault is added to errors.</summary>
        public abstract bool ValidateStep(IProtocolStep step, List<ValidationError> errors);

        /// <summary>Checks that the delay is not negative and the integration positive.</summary>
        public virtual bool AreDelayAndIntegrationValid(Guid stepId, int delay, int integration, List<ValidationError> errors)
        {
            var valid = true;
            if (delay < 0)
            {
                valid = AddError(errors, stepId, "Delay", string.Format(Resources.VarioskanFlash_Domain.RulesErrorTimeTooShort, 0));
            }

            if (integration <= 0)
            {
                valid = AddError(errors, stepId, "Integration", string.Format(Resources.VarioskanFlash_Domain.RulesErrorTimeTooShort, 1));
            }

            return valid;
        }

        /// <summary>Gets the alpha time limits; the base reader has no alpha.</summary>
        public virtual bool GetAlphaMeasurementTimeLimits(out TimeSpan excitationMin, out TimeSpan excitationMax, out TimeSpan delayMin, out TimeSpan delayMax, out TimeSpan integrationMin, out TimeSpan integrationMax)
        {
            excitationMin = excitationMax = delayMin = delayMax = integrationMin = integrationMax = TimeSpan.Zero;
            return false;
        }

        /// <summary>Initializes a step just created.</summary>
        public virtual void InitializeStep(ProtocolStep step)
        {
        }

        protected abstract TimeSpan GetMaxSamplingTime(MeasurementStep step);

        protected abstract TimeSpan GetMinSamplingTime(MeasurementStep step);

        protected abstract TimeSpan GetMaxLagTime(MeasurementStep step);

        protected abstract TimeSpan GetMinLagTime(MeasurementStep step);

        protected abstract TimeSpan GetMaxStepDuration(MeasurementStep step);

        protected abstract TimeSpan GetMinStepDuration(MeasurementStep step);

        /// <summary>Gets the step's sampling time in centiseconds.</summary>
        protected virtual int GetSamplingTimeCs(MeasurementStep step)
        {
            return ToCentiSeconds(step.SamplingTime);
        }

        /// <summary>Gets the time in whole centiseconds.</summary>
        protected static int ToCentiSeconds(TimeSpan time)
        {
            return (int)(time.Ticks / TicksPerCentisecond);
        }

        /// <summary>Gets a value indicating whether the time is in whole centiseconds.</summary>
        protected static bool IsValidInstrumentTimeValue(TimeSpan time)
        {
            return time.Ticks % TicksPerCentisecond == 0;
        }

        /// <summary>Checks the timings and counts of a measurement step against its type's limits.</summary>
        protected bool ValidateMeasurementStep(MeasurementStep step, List<ValidationError> errors)
        {
            var samplingTime = TimeSpan.FromTicks(GetSamplingTimeCs(step) * TicksPerCentisecond);
            var valid = IsTimeWithin(step.Id, "SamplingTime", samplingTime, GetMinSamplingTime(step), GetMaxSamplingTime(step), errors);
            valid &= IsTimeWithin(step.Id, "LagTime", step.LagTime, GetMinLagTime(step), GetMaxLagTime(step), errors);
            valid &= IsTimeWithin(step.Id, "Duration", step.Duration, GetMinStepDuration(step), GetMaxStepDuration(step), errors);
            valid &= IsAtLeastOne(step.Id, "KineticCount", step.KineticCount, errors);
            valid &= IsAtLeastOne(step.Id, "MeasureGroupSize", step.MeasureGroupSize, errors);
            return valid;
        }

        protected bool ValidateFluorometricMultiWLMeasurement(FluorometricMultiWLMeasurementStep step, List<ValidationError> errors)
        {
            return IsWavelengthCountValid(step.Id, step.Wavelengths.Count, errors) & ValidateMeasurementStep(step, errors);
        }

        protected bool ValidateFluorometricSpectrumMeasurement(FluorometricSpectrumMeasurementStep step, List<ValidationError> errors)
        {
            return IsSpectrumValid(step, errors) & ValidateMeasurementStep(step, errors);
        }

        protected bool ValidatePhotometricMultiWLMeasurement(PhotometricMultiWavelengthMeasurementStep step, List<ValidationError> errors)
        {
            return IsWavelengthCountValid(step.Id, step.Wavelengths.Count, errors) & ValidateMeasurementStep(step, errors);
        }

        protected bool ValidatePhotometricSpectrumMeasurement(PhotometricSpectrumMeasurementStep step, List<ValidationError> errors)
        {
            return IsSpectrumValid(step, errors) & ValidateMeasurementStep(step, errors);
        }

        protected bool ValidateLuminometricSpectrumMeasurement(LuminometricSpectrumMeasurementStep step, List<ValidationError> errors)
        {
            return IsSpectrumValid(step, errors) & ValidateMeasurementStep(step, errors);
        }

        protected bool ValidateTRFSpectrumMeasurement(TRFSpectrumMeasurementStep step, List<ValidationError> errors)
        {
            return IsSpectrumValid(step, errors) & ValidateMeasurementStep(step, errors);
        }

        /// <summary>Checks the frequency and the times of a shake step against the instrument.</summary>
        protected bool ValidateShakeStep(ShakeStep step, List<ValidationError> errors)
        {
            var valid = true;
            if (!CapabilityKnowledge.AvailableShakeSpeedsRpm.Contains(step.Frequency))
            {
                valid = AddError(errors, step.Id, "Frequency", string.Format("A shake frequency of {0} rpm is not available.", step.Frequency));
            }

            if (InstrumentCapability.GetShakeTimingMaximumValues(out var durationMax, out var onTimeMax, out var offTimeMax))
            {
                valid &= IsTimeWithin(step.Id, "ShakeDuration", step.ShakeDuration, TimeSpan.Zero, durationMax, errors);
                valid &= IsTimeWithin(step.Id, "OnTime", step.OnTime, TimeSpan.Zero, onTimeMax, errors);
                valid &= IsTimeWithin(step.Id, "OffTime", step.OffTime, TimeSpan.Zero, offTimeMax, errors);
            }

            return valid;
        }

        /// <summary>Checks the position and the volume of a dispense step.</summary>
        protected bool ValidateDispenseStep(DispenseStep step, List<ValidationError> errors)
        {
            var valid = true;
            if (!InstrumentCapability.GetAvailableDispenserPositions(step.Dispenser).Contains(step.Position))
            {
                valid = AddError(errors, step.Id, "Position", "The dispenser position is not available.");
            }

            if (step.Volume <= 0)
            {
                valid = AddError(errors, step.Id, "Volume", "The volume must be positive.");
            }

            return valid;
        }

        protected bool ValidateKineticLoopStep(KineticLoopStep step, List<ValidationError> errors)
        {
            return IsAtLeastOne(step.Id, "LoopCount", step.LoopCount, errors);
        }

        protected bool ValidateWellLoopStep(WellLoopStep step, List<ValidationError> errors)
        {
            return IsAtLeastOne(step.Id, "WellCount", step.WellCount, errors);
        }

        protected bool ValidateAreaStep(AreaDefinitionStep step, List<ValidationError> errors)
        {
            return step.Wells.Count > 0 || AddError(errors, step.Id, "Wells", "No wells are selected.");
        }

        // Pause, plate in and plate out have nothing to check.
        protected bool ValidatePauseStep(PauseStep step, List<ValidationError> errors) => true;

        protected bool ValidatePlateInStep(PlateInStep step, List<ValidationError> errors) => true;

        protected bool ValidatePlateOutStep(PlateOutStep step, List<ValidationError> errors) => true;

        /// <summary>Checks that the instrument has the module the step needs.</summary>
        protected bool CanHaveProtocolStep(IProtocolStep step, List<ValidationError> errors)
        {
            var needsFilterModule = step is TRFFilterMeasurementStep || step is AlphaFilterMeasurementStep || (step is LuminometricMeasurementStep luminometric && !luminometric.Normal);
            return !needsFilterModule || InstrumentCapability.IsFilterMeasurementCapability
                || AddError(errors, step.Id, "Type", "The instrument has no filter module for this step.");
        }

        private static bool IsTimeWithin(Guid stepId, string property, TimeSpan value, TimeSpan min, TimeSpan max, List<ValidationError> errors)
        {
            if (value < min)
            {
                return AddError(errors, stepId, property, string.Format(Resources.VarioskanFlash_Domain.RulesErrorTimeTooShort, min.TotalMilliseconds));
            }

            return value <= max || AddError(errors, stepId, property, string.Format(Resources.VarioskanFlash_Domain.RulesErrorTimeTooLong, max.TotalMilliseconds));
        }

        private static bool IsAtLeastOne(Guid stepId, string property, int value, List<ValidationError> errors)
        {
            return value >= 1 || AddError(errors, stepId, property, property + " must be at least 1.");
        }

        private static bool IsWavelengthCountValid(Guid stepId, int count, List<ValidationError> errors)
        {
            if (count == 0)
            {
                return AddError(errors, stepId, "Wavelengths", "No wavelengths are specified.");
            }

            return count <= 5 || AddError(errors, stepId, "Wavelengths", string.Format(Resources.VarioskanFlash_Domain.RulesErrorTooManyWavelengths, 5));
        }

        private static bool IsSpectrumValid(SpectrumMeasurementStep step, List<ValidationError> errors)
        {
            var valid = step.StartWavelength < step.EndWavelength || AddError(errors, step.Id, "StartWavelength", "The start wavelength must be below the end wavelength.");
            if (step.StepSize <= 0)
            {
                valid = AddError(errors, step.Id, "StepSize", "The step size must be positive.");
            }

            return valid;
        }

        // Adds the error and answers false, so that a check can return it.
        private static bool AddError(List<ValidationError> errors, Guid stepId, string property, string message)
        {
            errors.Add(new ValidationError
            {
                Category = ValidationErrorCategory.Config,
                Severity = Severity.Error,
                Property = property,
                Message = message,
                StepId = stepId
            });
            return false;
        }
    }
}
