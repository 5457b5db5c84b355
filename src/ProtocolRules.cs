/*
 * Holds the protocol rules for a reader, extending the VarioskanFlash rules with validation,
 * timing limits and step initialization for TRF filter, TRF spectrum and alpha filter steps
 * alongside photometric, fluorometric and luminometric ones. ValidateStep sends each step, by its
 * Type, to a per-kind validator that adds ValidationError entries to the caller's list and returns
 * whether the step passed; a final CanHaveProtocolStep check is combined with every result. The
 * sampling, lag and duration getters map each measurement type, and for some the Reading side or
 * the Normal flag, to constant minimum and maximum TimeSpans. Filter checks compare step filters
 * with the read-head filters on the fluorometric emission side of the session's instrument.
 * InitializeStep fills new TRF and alpha steps from the lowest-position filter of the
 * InstrumentCapability built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.VarioskanFlash.Domain;

namespace Brimerel.MIP.Reader.Alpha.Domain
{
    /// <summary>
    /// The timing getters below fully replace the base tables instead of falling back to base, so a
    /// measurement type missing from their switches throws NotImplementedException rather than
    /// reaching the base class; only ValidateStep's callees, IsOpticsSelectable,
    /// AreDelayAndIntegrationValid, GetSamplingTimeCs and InitializeStep call into base.
    /// </summary>
    public class ProtocolRules
        : VarioskanFlash.Domain.ProtocolRules
    {
        #region Construction

        /// <summary>
        /// Both capability properties are assigned after the base constructor has run, so anything
        /// the base constructor put in them is replaced here.
        /// </summary>
        public ProtocolRules(Session session)
            : base(session)
        {
            CapabilityKnowledge = new ProtocolCapabilityKnowledge();
            // InitializeAlphaFilters and InitializeTRFEmissionFilter read their default filters
            // through this object, while the validators query CurrentSession.Instrument instead.
            InstrumentCapability = new InstrumentCapability(session.Instrument);
        }
        #endregion


        #region Public

        public override bool IsOpticsSelectable(Guid stepId)
        {
            var step = GetStep(stepId);
            if (step is TRFSpectrumMeasurementStep) // TRF measurement spectrum does not have selectable optics
                return false; // as it is fixed to be Top + Excitation light

            // Every step other than a TRF spectrum step gets the base class's answer, including
            // TRF filter and alpha filter steps.
            return base.IsOpticsSelectable(stepId);
        }

        /// <summary>
        /// This and the next two overrides pass their arguments to base unchanged, so the
        /// pre-execution checks for this reader are exactly those of the base class.
        /// </summary>
        public override bool PreExecutionProtocolCheck(bool checkPlateBeforeExecution, List<PreExecutionInformation> errors)
        {
            return base.PreExecutionProtocolCheck(checkPlateBeforeExecution, errors);
        }

        public override PreExecutionCheckRequest GetPreExecutionCheckRequest(bool checkPlateBeforeExecution)
        {
            return base.GetPreExecutionCheckRequest(checkPlateBeforeExecution);
        }

        public override bool PreExecutionValidate(IInstrument actualInstrument, bool checkPlateBeforeExecution, List<PreExecutionInformation> errors)
        {
            return base.PreExecutionValidate(actualInstrument, checkPlateBeforeExecution, errors);
        }

        /// <summary>
        /// Each known type is cast with as and handed to its own validator; a step whose Type does
        /// not match its runtime class reaches the validator as null. The validators shown here add
        /// to errors rather than clearing it, so entries already in the list are kept.
        /// </summary>
        public override bool ValidateStep(IProtocolStep step, List<ValidationError> errors)
        {
            var success = false;
            switch (step.Type)
            {
                case StepType.TRFFilterMeasurement:
                    // TRF filter validation combines timing checks with filter checks; see
                    // ValidateTRFFilterMeasurement.
                    success = ValidateTRFFilterMeasurement(step as TRFFilterMeasurementStep, errors);
                    break;
                case StepType.TRFSpectrumMeasurement:
                    success = ValidateTRFSpectrumMeasurement(step as TRFSpectrumMeasurementStep, errors);
                    break;
                case StepType.FluorometricMultiWLMeasurement:
                    success = ValidateFluorometricMultiWLMeasurement(step as FluorometricMultiWLMeasurementStep, errors);
                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    success = ValidateFluorometricSpectrumMeasurement(step as FluorometricSpectrumMeasurementStep, errors);
                    break;
                case StepType.PhotometricMultiWavelengthMeasurement:
                    success = ValidatePhotometricMultiWLMeasurement(step as PhotometricMultiWavelengthMeasurementStep, errors);
                    break;
                case StepType.PhotometricSpectrumMeasurement:
                    success = ValidatePhotometricSpectrumMeasurement(step as PhotometricSpectrumMeasurementStep, errors);
                    break;
                case StepType.LuminometricMeasurement:
                    // The luminometric filter step skips all filter checks when its Normal flag is
                    // set.
                    success = ValidateLuminometricFilterMeasurement(step as LuminometricMeasurementStep, errors);
                    break;
                case StepType.LuminometricSpectrumMeasurement:
                    success = ValidateLuminometricSpectrumMeasurement(step as LuminometricSpectrumMeasurementStep, errors);
                    break;
                case StepType.AlphaFilterMeasurement:
                    // Alpha validation checks excitation, delay and integration times as well as
                    // the filters.
                    success = ValidateAlphaFilterMeasurement(step as AlphaFilterMeasurementStep, errors);
                    break;
                case StepType.Shake:
                    success = ValidateShakeStep(step as ShakeStep, errors);
                    break;
                case StepType.Dispense:
                    success = ValidateDispenseStep(step as DispenseStep, errors);
                    break;
                case StepType.KineticLoop:
                    success = ValidateKineticLoopStep(step as KineticLoopStep, errors);
                    break;
                case StepType.WellLoop:
                    success = ValidateWellLoopStep(step as WellLoopStep, errors);
                    break;
                case StepType.AreaDefinition:
                    success = ValidateAreaStep(step as AreaDefinitionStep, errors);
                    break;
                case StepType.Pause:
                    success = ValidatePauseStep(step as PauseStep, errors);
                    break;
                case StepType.PlateIn:
                    success = ValidatePlateInStep(step as PlateInStep, errors);
                    break;
                case StepType.PlateOut:
                    success = ValidatePlateOutStep(step as PlateOutStep, errors);
                    break;
                // PlateNest needs no type-specific validation here, so it goes straight to the
                // CanHaveProtocolStep check below with success already true.
                case StepType.PlateNest:
                    success = true;
                    break;
                // A step type with no case here, for example a StepType value added later without
                // a matching case, throws instead of producing a ValidationError, so adding a new
                // type requires a new case.
                default:
                    throw new ArgumentOutOfRangeException("No implementation of this step type validation.");
            }

            // The &= operator on bool always evaluates its right side, so CanHaveProtocolStep runs
            // and may add its own errors even when the type-specific check already failed; success
            // stays true only when both pass.
            success &= CanHaveProtocolStep(step, errors);
            errors = errors.SortBySeverity();

            return success;
        }

        /// <summary>
        /// TRF filter steps are checked against this class's microsecond limits, and that branch
        /// returns without calling base, so no base delay or integration rule applies to them;
        /// every other step type uses only the base rules.
        /// </summary>
        public override bool AreDelayAndIntegrationValid(Guid stepId, int delay, int integration, List<ValidationError> errors)
        {
            var step = GetStep(stepId);

            if (step is TRFFilterMeasurementStep)
                return AreTRFFilterDelayAndIntegrationValid(step as TRFFilterMeasurementStep, delay, integration, errors); // TRF additional checks.

            return base.AreDelayAndIntegrationValid(stepId, delay, integration, errors);
        }

        /// <summary>
        /// Reports the same alpha limits that ValidateAlphaFilterTimings enforces and that the
        /// alpha sampling-time bounds are summed from; they depend on neither step nor instrument,
        /// so the method always succeeds and returns true.
        /// </summary>
        public override bool GetAlphaMeasurementTimeLimits(out TimeSpan excitationMin, out TimeSpan excitationMax, out TimeSpan delayMin, out TimeSpan delayMax, out TimeSpan integrationMin, out TimeSpan integrationMax)
        {
            excitationMin = CommonConst.ALPHA_FILTER_EXCITATION_TIME_MIN;
            excitationMax = CommonConst.ALPHA_FILTER_EXCITATION_TIME_MAX;

            delayMin = CommonConst.ALPHA_FILTER_DELAY_TIME_MIN;
            delayMax = CommonConst.ALPHA_FILTER_DELAY_TIME_MAX;

            integrationMin = CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MIN;
            integrationMax = CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MAX;

            return true;
        }

        /// <summary>Used by the UI to initialize a step just created.</summary>
        /// <param name="step">The just created step to be initialized.</param>
        public override void InitializeStep(ProtocolStep step)
        {
            // Base initialization runs first so the filter defaults assigned below win over
            // anything the base assigned to the same properties; the TRF case also depends on a
            // filter pair already existing at that point.
            base.InitializeStep(step);
            // Only TRF filter and alpha filter steps get reader-specific defaults; every other
            // type keeps what the base set.
            switch (step.Type)
            {
                case StepType.TRFFilterMeasurement:
                    InitializeTRFEmissionFilter(step as TRFFilterMeasurementStep);
                    break;
                case StepType.AlphaFilterMeasurement:
                    InitializeAlphaFilters(step as AlphaFilterMeasurementStep);
                    break;
            }
        }
        #endregion


        #region Protected

        /// <summary>
        /// Validates TRF-step, handling both filters.
        /// </summary>
        protected bool ValidateTRFFilterMeasurement(TRFFilterMeasurementStep step, List<ValidationError> errors)
        {
            // returnValue starts true and is only ever cleared, never short-circuited, so the
            // timing checks and the filter checks both run and the caller receives their errors
            // together in one pass.
            var returnValue = true;
            if (!ValidateTRFFilterTimings(step, errors))
                returnValue = false;

            // The general measurement checks run only after the filters pass, so
            // ValidateMeasurementStep never sees a missing, excess or unknown filter; a timing
            // failure alone does not stop it from running.
            if (ValidateTRFFilterStepFilters(step, errors))
            {
                if (!ValidateMeasurementStep(step, errors))
                    returnValue = false;
            }
            else
                returnValue = false;

            return returnValue;
        }

        /// <summary>Validates luminometric-step, handling its filters.</summary>
        /// <param name="step">Step to validate.</param>
        /// <param name="errors">Errors are returned here.</param>
        /// <returns>True if valid, false if not.</returns>
        protected bool ValidateLuminometricFilterMeasurement(LuminometricMeasurementStep step, List<ValidationError> errors)
        {
            // Same shape as the TRF validator without a timing pass: the general measurement
            // checks run only when the filter checks succeed, and their result is the only other
            // way to fail.
            var returnValue = true;
            if (ValidateLuminometricFilterStepFilters(step, errors))
            {
                if (!ValidateMeasurementStep(step, errors))
                    returnValue = false;
            }
            else
                returnValue = false;

            return returnValue;
        }

        /// <summary>
        /// Validates alpha-step, handling its timings and filters.
        /// </summary>
        protected bool ValidateAlphaFilterMeasurement(AlphaFilterMeasurementStep step, List<ValidationError> errors)
        {
            // Timing checks always run; the filter checks gate the general measurement checks, so
            // a step with bad times and bad filters reports both groups but skips
            // ValidateMeasurementStep.
            var returnValue = true;
            if (!ValidateAlphaFilterTimings(step, errors))
                returnValue = false;

            if (ValidateAlphaFilterStepFilters(step, errors))
            {
                if (!ValidateMeasurementStep(step, errors))
                    returnValue = false;
            }
            else
                returnValue = false;

            return returnValue;
        }
        #endregion


        #region Protected:Sampling

        /// <summary>
        /// Returns the upper sampling-time bound for a measurement type. Types absent from the
        /// switch, and fluorometric or TRF spectrum steps whose Reading is neither AbovePlate nor
        /// BelowPlate, reach the break and then the NotImplementedException at the end.
        /// </summary>
        protected override TimeSpan GetMaxSamplingTime(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_SAMPLING_TIME_MAX;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_MAX;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    // Only the fluorometric multi-wavelength type has separate above-plate and
                    // below-plate limits; a Reading with any other value falls through to the
                    // exception.
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_MAX;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_MAX;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    // Both reading sides return the same limit here; the comparisons only screen
                    // out other Reading values, which end in the exception.
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MAX;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MAX;

                    break;
                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    // As with fluorometric spectrum, above and below plate share one TRF spectrum
                    // limit.
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_SAMPLING_TIME_MAX;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_SAMPLING_TIME_MAX;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_SAMPLING_TIME_MAX;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_MAX;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    // Normal luminometric reads have their own limit; any step with Normal false
                    // uses the filter limit, whatever its Filters hold.
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_SAMPLING_TIME_MAX;

                    return CommonConst.LUMINOMETRIC_FILTER_SAMPLING_TIME_MAX;

                case StepType.AlphaFilterMeasurement:
                    // The alpha ceiling is the sum of the three phase maxima, so any excitation,
                    // delay and integration that each stay within ValidateAlphaFilterTimings'
                    // ranges add up to no more than this value.
                    return (CommonConst.ALPHA_FILTER_EXCITATION_TIME_MAX + CommonConst.ALPHA_FILTER_DELAY_TIME_MAX + CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MAX);

            }

            throw new NotImplementedException("No maximum sampling time defined for this method");
        }

        /// <summary>
        /// Mirrors GetMaxSamplingTime case by case with the lower bounds; the same missing types
        /// and unmatched Reading values throw.
        /// </summary>
        protected override TimeSpan GetMinSamplingTime(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_SAMPLING_TIME_MIN;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_MIN;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_MIN;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_MIN;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MIN;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MIN;

                    break;

                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_SAMPLING_TIME_MIN;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_SAMPLING_TIME_MIN;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_SAMPLING_TIME_MIN;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_MIN;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_SAMPLING_TIME_MIN;

                    return CommonConst.LUMINOMETRIC_FILTER_SAMPLING_TIME_MIN;

                case StepType.AlphaFilterMeasurement:
                    // The alpha floor is the sum of the three phase minima; GetSamplingTimeCs also
                    // returns this value for a step that leaves excitation and integration unset.
                    return (CommonConst.ALPHA_FILTER_EXCITATION_TIME_MIN + CommonConst.ALPHA_FILTER_DELAY_TIME_MIN + CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MIN);

            }

            throw new NotImplementedException("No minimum sampling time defined for this method");
        }

        /// <summary>
        /// Alpha steps derive their sampling time from their own phase times instead of a single
        /// stored value; every other type is handled by the base.
        /// </summary>
        protected override int GetSamplingTimeCs(MeasurementStep step)
        {
            if (step.Type == StepType.AlphaFilterMeasurement)
            {
                var alphaStep = step as AlphaFilterMeasurementStep;
                // as yields null when the object is not an AlphaFilterMeasurementStep despite its
                // Type, which skips to the exception at the end of this block.
                if (alphaStep != null)
                {
                    // With neither main time set the step falls back to the sum of the alpha
                    // minima; the delay is ignored in this case even if it has a value.
                    if (!alphaStep.ExcitationTime.HasValue && !alphaStep.IntegrationTime.HasValue)
                        return ToCentiSeconds(GetMinSamplingTime(step));
                    if (alphaStep.ExcitationTime.HasValue && alphaStep.IntegrationTime.HasValue)
                    {
                        // Example: excitation 20 ms plus integration 60 ms gives 80 ms, and a
                        // delay of 10 ms raises it to 90 ms before ToCentiSeconds converts it; an
                        // unset delay adds nothing.
                        var samplingTime = alphaStep.ExcitationTime.Value + alphaStep.IntegrationTime.Value;
                        if (alphaStep.Delay.HasValue)
                        {
                            samplingTime = samplingTime + alphaStep.Delay.Value;
                        }
                        return ToCentiSeconds(samplingTime);
                    }
                    // Exactly one of excitation and integration being set is not a supported state
                    // and throws here; ValidateAlphaFilterTimings checks each time on its own and
                    // does not reject that combination.
                    throw new Exception("Excitation or integration time missing - either both must be given or both missing (then we use defaults)");
                }
                throw new Exception("Step is not alphameasurement, even if step type says it is.");
            }
            
            return base.GetSamplingTimeCs(step);
        }
        #endregion


        #region Protected:Lag

        /// <summary>
        /// Lag bounds follow the same per-type layout as the sampling bounds, but alpha uses one
        /// dedicated lag constant rather than a sum of phase times; unmatched types or Reading
        /// values end in NotImplementedException.
        /// </summary>
        protected override TimeSpan GetMaxLagTime(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_LAG_TIME_MAX;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_LAG_TIME_MAX;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_MAX;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_MAX;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_LAG_TIME_MAX;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_LAG_TIME_MAX;

                    break;
                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_LAG_TIME_MAX;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_LAG_TIME_MAX;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_LAG_TIME_MAX;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_LAG_TIME_MAX;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    // The Normal flag splits luminometric lag limits just as it splits sampling
                    // limits.
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_LAG_TIME_MAX;

                    return CommonConst.LUMINOMETRIC_FILTER_LAG_TIME_MAX;

                case StepType.AlphaFilterMeasurement:
                    return CommonConst.ALPHA_FILTER_LAG_TIME_MAX;
            }

            throw new NotImplementedException("No maximum lag time defined for this method");
        }

        /// <summary>
        /// Lower lag bound per type, laid out like GetMaxLagTime, with the same cases that throw.
        /// </summary>
        protected override TimeSpan GetMinLagTime(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_LAG_TIME_MIN;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_LAG_TIME_MIN;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_MIN;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_MIN;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_LAG_TIME_MIN;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_LAG_TIME_MIN;

                    break;
                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_LAG_TIME_MIN;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_LAG_TIME_MIN;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_LAG_TIME_MIN;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_LAG_TIME_MIN;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_LAG_TIME_MIN;

                    return CommonConst.LUMINOMETRIC_FILTER_LAG_TIME_MIN;

                case StepType.AlphaFilterMeasurement:
                    return CommonConst.ALPHA_FILTER_LAG_TIME_MIN;
            }

            throw new NotImplementedException("No minimum lag time defined for this method");
        }
        #endregion


        #region Protected:Duration

        /// <summary>
        /// Upper bound on a whole measurement step's duration per type; like the sampling and lag
        /// getters it reads only constants and the step's Reading or Normal flag, never the
        /// instrument.
        /// </summary>
        protected override TimeSpan GetMaxStepDuration(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_DURATION_MAX;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_DURATION_MAX;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_MAX;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_MAX;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_DURATION_MAX;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_DURATION_MAX;

                    break;
                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_DURATION_MAX;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_DURATION_MAX;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_DURATION_MAX;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_DURATION_MAX;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_DURATION_MAX;

                    return CommonConst.LUMINOMETRIC_FILTER_DURATION_MAX;

                case StepType.AlphaFilterMeasurement:
                    // Alpha duration uses its own constant rather than being derived from the
                    // phase times, unlike its sampling bounds.
                    return CommonConst.ALPHA_FILTER_DURATION_MAX;

            }

            throw new NotImplementedException("No maximum step duration defined for this method");
        }

        /// <summary>
        /// Lower duration bound per type, matching GetMaxStepDuration case by case, including the
        /// fall-through to the exception for unmatched Reading values.
        /// </summary>
        protected override TimeSpan GetMinStepDuration(MeasurementStep step)
        {
            switch (step.Type)
            {
                case StepType.PhotometricMultiWavelengthMeasurement:
                    return CommonConst.PHOTOMETRIC_MULTIWL_DURATION_MIN;

                case StepType.PhotometricSpectrumMeasurement:
                    return CommonConst.PHOTOMETRIC_SPECTRUM_DURATION_MIN;

                case StepType.FluorometricMultiWLMeasurement:
                    var fluorometricMultiWlMeasurementStep = step as FluorometricMultiWLMeasurementStep;
                    if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_MIN;
                    else if (fluorometricMultiWlMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_MIN;

                    break;
                case StepType.FluorometricSpectrumMeasurement:
                    var fluorometricSpectrumMeasurementStep = step as FluorometricSpectrumMeasurementStep;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_DURATION_MIN;
                    if (fluorometricSpectrumMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.FLUOROMETRIC_SPECTRUM_DURATION_MIN;

                    break;
                case StepType.TRFSpectrumMeasurement:
                    var trfMeasurementStep = step as TRFSpectrumMeasurementStep;
                    if (trfMeasurementStep.Reading == ReadingType.AbovePlate)
                        return CommonConst.TRF_SPECTRUM_DURATION_MIN;
                    if (trfMeasurementStep.Reading == ReadingType.BelowPlate)
                        return CommonConst.TRF_SPECTRUM_DURATION_MIN;

                    break;
                case StepType.TRFFilterMeasurement:
                    return CommonConst.TRF_FILTER_DURATION_MIN;

                case StepType.LuminometricSpectrumMeasurement:
                    return CommonConst.LUMINOMETRIC_SPECTRUM_DURATION_MIN;

                case StepType.LuminometricMeasurement:
                    var luminometricMeasurementStep = step as LuminometricMeasurementStep;
                    if (luminometricMeasurementStep.Normal)
                        return CommonConst.LUMINOMETRIC_NORMAL_DURATION_MIN;

                    return CommonConst.LUMINOMETRIC_FILTER_DURATION_MIN;

                case StepType.AlphaFilterMeasurement:
                    return CommonConst.ALPHA_FILTER_DURATION_MIN;

            }

            throw new NotImplementedException("No minimum step duration defined for this method");
        }
        #endregion


        #region Private

        /// <summary>
        /// check once. Not a "over all" test, but individual component tests are combined with and.
        /// </summary>
        private bool ValidateTRFFilterTimings(TRFFilterMeasurementStep step, List<ValidationError> errors)
        {
            var returnValue = true;

            // A null or empty list gets the no-filters error here, and
            // ValidateTRFFilterStepFilters makes the same test and adds its own error, because
            // ValidateTRFFilterMeasurement runs both methods.
            if (step.Filters == null || step.Filters.Count == 0)
            {
                // Every error this class adds has Config category and Error severity, and is tied
                // to the step by StepId and to the offending setting by Property.
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = Resources.VarioskanLux_Domain.ProtocolRules_NoFiltersSpecified,
                    StepId = step.Id
                });
                returnValue = false;
            }
            else
            {
                // Every pair is checked even after one fails, so two bad pairs both report; their
                // errors share StepId and Property and differ only in the message.
                foreach (var filterPair in step.Filters)
                {
                    if (!AreTRFFilterDelayAndIntegrationValid(step, filterPair.Delay, filterPair.Integration, errors))
                        returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Checks run in order: presence, count limit, a non-null emission filter in each pair,
        /// then a match against the instrument. The first two end the method with a single error;
        /// the per-pair checks all run.
        /// </summary>
        private bool ValidateTRFFilterStepFilters(TRFFilterMeasurementStep step, List<ValidationError> errors)
        {
            var returnValue = true;

            if (step.Filters == null || step.Filters.Count == 0)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = Resources.VarioskanLux_Domain.ProtocolRules_NoFiltersSpecified,
                    StepId = step.Id
                });
                returnValue = false;
            }
            else if (step.Filters.Count > CommonConst.TRF_FILTER_MAX_NUMBER_OF_WAVELENGTHS)
            {
                // we must do this check as well
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTooManyWavelengths, CommonConst.TRF_FILTER_MAX_NUMBER_OF_WAVELENGTHS),
                    StepId = step.Id
                });
                returnValue = false;
            }
            else
            {
                foreach (var filterPair in step.Filters)
                {
                    if (!AreTRFFilterFiltersValid(step, filterPair.ExcitationFilter, filterPair.EmissionFilter, errors))
                        returnValue = false;
                }

                // The instrument check dereferences each pair's EmissionFilter, so it runs only
                // when every pair passed the null test above.
                if (returnValue && !ValidateTRFEmissionFiltersAgainstInstrument(step, errors)) // no sense to validate anything else if we don't have correct filters
                    returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Delay and integration are in microseconds and compared with the TRF filter constants.
        /// All five checks run independently, so one call can add several errors; for example a
        /// delay under the minimum whose sum with the integration exceeds the combined limit adds
        /// two errors.
        /// </summary>
        private bool AreTRFFilterDelayAndIntegrationValid(TRFFilterMeasurementStep step, int delay, int integration, List<ValidationError> errors)
        {
            var returnValue = true;

            var minDelay = CommonConst.TRF_FILTER_DELAY_TIME_MIN_MICROSECONDS;
            if (delay < minDelay)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeTooShort, minDelay),
                    StepId = step.Id
                });
                returnValue = false;
            }

            var maxDelay = CommonConst.TRF_FILTER_DELAY_TIME_MAX_MICROSECONDS;
            if (delay > maxDelay)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeTooLong, maxDelay),
                    StepId = step.Id
                });
                returnValue = false;
            }


            var minIntegration = CommonConst.TRF_FILTER_INTEGRATION_TIME_MIN_MICROSECONDS;
            if (integration < minIntegration)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeTooShort, minIntegration),
                    StepId = step.Id
                });
                returnValue = false;
            }

            var maxIntegration = CommonConst.TRF_FILTER_INTEGRATION_TIME_MAX_MICROSECONDS;
            if (integration > maxIntegration)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeTooLong, maxIntegration),
                    StepId = step.Id
                });
                returnValue = false;
            }

            // The sum is tested separately from the individual ranges and adds its own error
            // naming the combined limit.
            if (delay + integration > CommonConst.TRF_DELAY_PLUS_INTEGRATION_MAX_MICROS)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTRFDelayAndIntegrationTooLong, CommonConst.TRF_DELAY_PLUS_INTEGRATION_MAX_MICROS),
                    StepId = step.Id
                });

                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Only the emission filter is required; the excitation filter is accepted as given,
        /// including null.
        /// </summary>
        private bool AreTRFFilterFiltersValid(TRFFilterMeasurementStep step, TRFFilter excitationFilter, TRFFilter emissionFilter, List<ValidationError> errors)
        {
            var returnValue = true;

            if (emissionFilter == null)
            {
                // emission always needed.
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = Resources.VarioskanLux_Domain.ProtocolRules_EmissionFilterRequired,
                    StepId = step.Id
                });
                returnValue = false;
            }

            return returnValue;
        }

        private bool ValidateTRFEmissionFiltersAgainstInstrument(TRFFilterMeasurementStep step, List<ValidationError> errors)
        {
            // Takes the read-head filters of the fluorometric emission-side module from the
            // session's instrument, queried at validation time rather than at construction.
            var instrumentFilters = CurrentSession.Instrument.GetFilters(InstrumentModuleType.FluorometricEmissionSideEquipment, FilterContainerType.ReadHead);
            // Finds the first pair whose emission filter corresponds to no instrument filter; if
            // the instrument reports none, Any is false for every pair and the first pair fails.
            var failedFilter = step.Filters.FirstOrDefault(filterPair =>
            {
                return !instrumentFilters.Any(instrumentFilter => filterPair.EmissionFilter.IsCorresponding(instrumentFilter));
            });

            if (failedFilter != null)
            {
                var filter = failedFilter.EmissionFilter;
                // Only the first mismatch is reported, so fixing it can reveal another on the next
                // validation; the message reuses the luminometric invalid-filter text with the
                // filter's name, position, wavelength and bandwidth.
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorInvalidLuminometricFilter, filter.Name, filter.FilterPosition, filter.Wavelength, filter.Bandwidth),
                    StepId = step.Id
                });
            }

            return failedFilter == null;
        }

        /// <summary>Checks that scanner filters are correct in scan step.</summary>
        /// <param name="step">Scan step to check.</param>
        /// <param name="errors">Where errors are returned.</param>
        /// <returns>True if valid.</returns>
        private bool ValidateLuminometricFilterStepFilters(LuminometricMeasurementStep step, List<ValidationError> errors)
        {
            var returnValue = true;

            // A Normal step skips every filter check, so its Filters list may be null or empty and
            // still pass.
            if (step.Normal)
            {
                returnValue = true;
            }
            else if (step.Filters == null || step.Filters.Count == 0)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = Resources.VarioskanLux_Domain.ProtocolRules_NoFiltersSpecified,
                    StepId = step.Id
                });
                returnValue = false;
            }
            else if (step.Filters.Count > CommonConst.LUMINOMETRIC_FILTER_MAX_NUMBER_OF_WAVELENGTHS)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTooManyWavelengths, CommonConst.LUMINOMETRIC_FILTER_MAX_NUMBER_OF_WAVELENGTHS),
                    StepId = step.Id
                });
                returnValue = false;
            }
            else if (!ValidateLuminometricFiltersAgainstInstrument(step, errors)) // no sense to validate anything else if we don't have correct filters
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same matching as the TRF instrument check, but each step filter is compared directly
        /// instead of through a pair's EmissionFilter; the caller has already ensured Filters is
        /// non-null and non-empty.
        /// </summary>
        private bool ValidateLuminometricFiltersAgainstInstrument(LuminometricMeasurementStep step, List<ValidationError> errors)
        {
            var instrumentFilters = CurrentSession.Instrument.GetFilters(InstrumentModuleType.FluorometricEmissionSideEquipment, FilterContainerType.ReadHead);
            var failedFilter = step.Filters.FirstOrDefault(filter =>
            {
                return !instrumentFilters.Any(instrumentFilter => filter.IsCorresponding(instrumentFilter));
            });

            if (failedFilter != null)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorInvalidLuminometricFilter, failedFilter.Name, failedFilter.FilterPosition, failedFilter.Wavelength, failedFilter.Bandwidth),
                    StepId = step.Id
                });
            }

            return failedFilter == null;
        }

        /// <summary>
        /// check once. Not a "over all" test, but individual component tests are combined with and.
        /// </summary>
        private bool ValidateAlphaFilterTimings(AlphaFilterMeasurementStep step, List<ValidationError> errors)
        {
            var returnValue = true;

            // A time that is unset is not checked: GetSamplingTimeCs takes an unset delay as none,
            // and unset excitation and integration times as the minimum sampling time.
            var excitationTime = step.ExcitationTime;
            var excitationMin = CommonConst.ALPHA_FILTER_EXCITATION_TIME_MIN;
            var excitationMax = CommonConst.ALPHA_FILTER_EXCITATION_TIME_MAX;
            // Each time can add up to two errors on the same Property: one when
            // IsValidInstrumentTimeValue rejects the value and one from the range checks below.
            if (excitationTime.HasValue && !IsValidInstrumentTimeValue(excitationTime.Value))
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "ExcitationTime",
                    Message = VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeNotInFullCentiseconds,
                    StepId = step.Id
                });
                returnValue = false;
            }
            // Comparing a TimeSpan? with a TimeSpan yields false when the value is null, which is
            // how an unset time skips both range tests.
            if (excitationTime < excitationMin)
            {
                // The limit is shown in milliseconds via TotalMilliseconds, so a minimum of 0.05
                // seconds appears as 50.
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "ExcitationTime",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsBelowMin, excitationMin.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }
            if (excitationTime > excitationMax)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "ExcitationTime",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsAboveMax, excitationMax.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }
            
            // Delay gets the same three checks; unlike excitation and integration, an unset delay
            // only drops out of the sampling-time sum and never leads to an exception there.
            var delay = step.Delay;
            var delayMin = CommonConst.ALPHA_FILTER_DELAY_TIME_MIN;
            var delayMax = CommonConst.ALPHA_FILTER_DELAY_TIME_MAX;
            if (delay.HasValue && !IsValidInstrumentTimeValue(delay.Value))
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Delay",
                    Message = VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeNotInFullCentiseconds,
                    StepId = step.Id
                });
                returnValue = false;
            }
            if (delay < delayMin)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Delay",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsBelowMin, delayMin.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }
            if (delay > delayMax)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Delay",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsAboveMax, delayMax.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }

            // Integration gets the same three checks as excitation; whether both of them are set
            // together is not checked here.
            var integrationTime = step.IntegrationTime;
            var integrationMin = CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MIN;
            var integrationMax = CommonConst.ALPHA_FILTER_INTEGRATION_TIME_MAX;
            if (integrationTime.HasValue && !IsValidInstrumentTimeValue(integrationTime.Value))
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "IntegrationTime",
                    Message = VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTimeNotInFullCentiseconds,
                    StepId = step.Id
                });
                returnValue = false;
            }
            if (integrationTime < integrationMin)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "IntegrationTime",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsBelowMin, integrationMin.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }
            if (integrationTime > integrationMax)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "IntegrationTime",
                    Message = string.Format(Resources.VarioskanLux_Domain.ProtocolRules_DurationMillisecondsAboveMax, integrationMax.TotalMilliseconds),
                    StepId = step.Id
                });
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>Checks that filters are correct in alpha step.</summary>
        /// <param name="step">Scan step to check.</param>
        /// <param name="errors">Where errors are returned.</param>
        /// <returns>True if valid.</returns>
        private bool ValidateAlphaFilterStepFilters(AlphaFilterMeasurementStep step, List<ValidationError> errors)
        {
            // Same order as the luminometric filter check without the Normal shortcut: presence,
            // count limit, then the instrument match, each later test reached only when the
            // earlier ones pass.
            var returnValue = true;

            if (step.Filters == null || step.Filters.Count == 0)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = Resources.VarioskanLux_Domain.ProtocolRules_NoFiltersSpecified,
                    StepId = step.Id
                });
                returnValue = false;
            }
            else if (step.Filters.Count > CommonConst.ALPHA_FILTER_MAX_NUMBER_OF_WAVELENGTHS)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorTooManyWavelengths, CommonConst.ALPHA_FILTER_MAX_NUMBER_OF_WAVELENGTHS),
                    StepId = step.Id
                });
                returnValue = false;
            }
            else if (!ValidateAlphaFiltersAgainstInstrument(step, errors)) // no sense to validate anything else if we don't have correct filters
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Matches AlphaFilter items exactly as ValidateLuminometricFiltersAgainstInstrument does;
        /// only the first filter without a corresponding instrument filter is reported.
        /// </summary>
        private bool ValidateAlphaFiltersAgainstInstrument(AlphaFilterMeasurementStep step, List<ValidationError> errors)
        {
            var instrumentFilters = CurrentSession.Instrument.GetFilters(InstrumentModuleType.FluorometricEmissionSideEquipment, FilterContainerType.ReadHead);
            var failedFilter = step.Filters.FirstOrDefault(filter =>
            {
                return !instrumentFilters.Any(instrumentFilter => filter.IsCorresponding(instrumentFilter));
            });

            if (failedFilter != null)
            {
                errors.Add(new ValidationError
                {
                    Category = ValidationErrorCategory.Config,
                    Severity = Severity.Error,
                    Property = "Filters",
                    Message = string.Format(VarioskanFlash.Domain.Resources.VarioskanFlash_Domain.RulesErrorInvalidLuminometricFilter, failedFilter.Name, failedFilter.FilterPosition, failedFilter.Wavelength, failedFilter.Bandwidth),
                    StepId = step.Id
                });
            }

            return failedFilter == null;
        }

        private void InitializeAlphaFilters(AlphaFilterMeasurementStep step)
        {
            // Picks the instrument's read-head emission-side filter with the lowest Position, so
            // the default does not depend on the order the instrument lists its filters.
            var filter = this.InstrumentCapability.GetFilters(InstrumentModuleType.FluorometricEmissionSideEquipment, FilterContainerType.ReadHead).OrderBy(x => x.Position).FirstOrDefault();
            // With no such filter the step is left as it was, and later validation reports
            // whatever Filters then holds, such as the no-filters error for an empty list.
            if (filter == null)
            {
                return;
            }
            // The copy gets a fresh Id; a filter without a bandwidth gets 0.
            var alphaFilter = new AlphaFilter { Id = Guid.NewGuid(), FilterPosition = filter.Position, Wavelength = filter.Wavelength, Bandwidth = filter.Bandwidth.GetValueOrDefault(0), Name = filter.Name };
            // Any filters already on the step are replaced by this one-element list.
            step.Filters = new List<AlphaFilter> { alphaFilter };
        }

        private void InitializeTRFEmissionFilter(TRFFilterMeasurementStep step)
        {
            // Only an existing first pair is filled in; a step without Filters is left untouched,
            // and later pairs and the excitation filter keep their values.
            if (step.Filters == null || step.Filters.Count == 0)
                return;

            // Uses the same lowest-Position rule as the alpha default, so both step types start
            // from the same instrument filter.
            var filter = this.InstrumentCapability.GetFilters(InstrumentModuleType.FluorometricEmissionSideEquipment, FilterContainerType.ReadHead).OrderBy(x => x.Position).FirstOrDefault();
            if (filter == null)
            {
                return;
            }

            var emissionFilter = new TRFFilter { Id = Guid.NewGuid(), FilterPosition = filter.Position, Wavelength = filter.Wavelength, Bandwidth = filter.Bandwidth.GetValueOrDefault(0), Name = filter.Name };
            // Replaces whatever emission filter the first pair held, including one the base
            // initialization may have set.
            step.Filters[0].EmissionFilter = emissionFilter;
        }
        #endregion
    }
}
