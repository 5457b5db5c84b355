// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.Domain
{
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// Checks a protocol and the instrument before execution.
    /// </summary>
    /// <typeparam name="TRules">The reader's protocol rules.</typeparam>
    public class ReaderPreExecutionChecker<TRules>
        where TRules : VarioskanFlash.Domain.ProtocolRules
    {
        /// <summary>
        /// Runs the pre-check, then the check if it passed, and the restore in every case.
        /// </summary>
        /// <returns><c>true</c> if the protocol may be executed.</returns>
        public bool Execute(IExecutionEngine engine, Session session, TRules rules, bool checkPlateBeforeExecution, List<PreExecutionInformation> information)
        {
            try
            {
                return PreCheck(engine, session, rules, checkPlateBeforeExecution, information)
                    && Check(engine, session, rules, checkPlateBeforeExecution, information);
            }
            finally
            {
                Restore(engine, session, rules, checkPlateBeforeExecution);
            }
        }

        /// <summary>Checks before the instrument is asked.</summary>
        protected virtual bool PreCheck(IExecutionEngine engine, Session session, TRules rules, bool checkPlateBeforeExecution, List<PreExecutionInformation> information)
        {
            return true;
        }

        /// <summary>Asks the instrument to check the request of the rules.</summary>
        protected virtual bool Check(IExecutionEngine engine, Session session, TRules rules, bool checkPlateBeforeExecution, List<PreExecutionInformation> information)
        {
            return engine.ExecutePreExecutionCheck(rules.GetPreExecutionCheckRequest(checkPlateBeforeExecution), information);
        }

        /// <summary>Restores the instrument after the checks.</summary>
        protected virtual void Restore(IExecutionEngine engine, Session session, TRules rules, bool checkPlateBeforeExecution)
        {
        }

        /// <summary>Hands the procedure to the engine.</summary>
        protected void ExecuteInstrumentProcedure(InstrumentProcedure procedure, IExecutionEngine engine)
        {
            engine.ExecuteInstrumentProcedure(procedure);
        }
    }
}
