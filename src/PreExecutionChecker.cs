namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;

    /// <summary>
    /// Represents the Varioskan LUX specific Pre-executionChecker.
    /// </summary>
    public class PreExecutionChecker : ReaderPreExecutionChecker<ProtocolRules>
    {
        /// <summary>
        /// Performs the pre-check on the specified engine with the given protocol and its rules, with an option to also check for an existing plate in the instrument.
        /// </summary>
        /// <param name="engine">The engine instance to use for the checking.</param>
        /// <param name="session">The session instance to use for the checking.</param>
        /// <param name="rules">The actual rules instance.</param>
        /// <param name="checkPlateBeforeExecution">If set to <c>true</c> then check for plate. Otherwise do not.</param>
        /// <param name="information">The error pre-execution information.</param>
        /// <returns>Boolean value representing if the pre-execution is successful.</returns>
        protected override bool PreCheck(IExecutionEngine engine, Session session, ProtocolRules rules, bool checkPlateBeforeExecution, List<PreExecutionInformation> information)
        {
            // The pre-check only runs the protocol rules, while engine and session are left unused
            // at this stage.
            return rules.PreExecutionProtocolCheck(checkPlateBeforeExecution, information);
        }

        /// <summary>
        /// Performs the pre-check on the specified engine with the given protocol and its rules, with an option to also check for an existing plate in the instrument.
        /// </summary>
        /// <param name="engine">The engine instance to use for the checking.</param>
        /// <param name="session">The session instance to use for the checking.</param>
        /// <param name="rules">The actual rules instance.</param>
        /// <param name="checkPlateBeforeExecution">If set to <c>true</c> then check for plate. Otherwise do not.</param>
        /// <param name="information">The error pre-execution information.</param>
        /// <returns>Boolean value representing if the pre-execution is successful.</returns>
        protected override bool Check(IExecutionEngine engine, Session session, ProtocolRules rules, bool checkPlateBeforeExecution, List<PreExecutionInformation> information)
        {
            // Additionally, execute the rules validation
            var passed = rules.PreExecutionValidate(engine.GetActualInstrument(), checkPlateBeforeExecution, information);

            // The instrument rules run first, and the base checks run only when they pass, so a
            // failed rule skips the base checks but keeps its entries in information.
            if (passed)
            {
                passed = base.Check(engine, session, rules, checkPlateBeforeExecution, information);
            }

            return passed;
        }

        /// <summary>
        /// Performs the restore after the pre-execution.
        /// </summary>
        /// <param name="engine">The engine instance to use for the restoring actions.</param>
        /// <param name="session">The session instance to use for the restoring actions.</param>
        /// <param name="rules">The actual rules instance.</param>
        /// <param name="checkPlateBeforeExecution">If set to <c>true</c> then check for plate. Otherwise do not.</param>
        protected override void Restore(IExecutionEngine engine, Session session, ProtocolRules rules, bool checkPlateBeforeExecution)
        {
            // Restore always stops the measurement status updates, whatever the result of the
            // checks.
            ExecuteInstrumentProcedure(new InstrumentProcedure(InstrumentAsyncProcedures.StopUpdateMeasurementStatus), engine);
        }
    }
}
