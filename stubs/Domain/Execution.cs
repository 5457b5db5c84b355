// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System.Collections.Generic;

    /// <summary>
    /// A procedure an instrument executes.
    /// </summary>
    public interface IInstrumentProcedure
    {
        /// <summary>Gets the procedure.</summary>
        InstrumentAsyncProcedures Procedure { get; }
    }

    /// <summary>
    /// A procedure with no parameters.
    /// </summary>
    public class InstrumentProcedure : IInstrumentProcedure
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentProcedure"/> class.
        /// </summary>
        /// <param name="procedure">The procedure.</param>
        public InstrumentProcedure(InstrumentAsyncProcedures procedure)
        {
            Procedure = procedure;
        }

        /// <inheritdoc/>
        public InstrumentAsyncProcedures Procedure { get; }
    }

    /// <summary>
    /// The driver of an instrument, handed in by the platform.
    /// </summary>
    public interface IExecutionEngine
    {
        /// <summary>Gets the instrument that is connected.</summary>
        IInstrument GetActualInstrument();

        /// <summary>Runs the instrument's checks; each fault is added to information.</summary>
        bool ExecutePreExecutionCheck(PreExecutionCheckRequest request, List<PreExecutionInformation> information);

        /// <summary>Executes the procedure on the instrument.</summary>
        void ExecuteInstrumentProcedure(IInstrumentProcedure procedure);
    }
}
