// Stands in for the instrument: a simulated engine that keeps what it is asked to do.
namespace Brimerel.MIP.Platform.Domain
{
    using System.Collections.Generic;

    /// <summary>
    /// A simulated instrument engine.
    /// </summary>
    public class SimulatedExecutionEngine : IExecutionEngine
    {
        private readonly IInstrument instrument;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulatedExecutionEngine"/> class.
        /// </summary>
        /// <param name="instrument">The instrument that is connected.</param>
        public SimulatedExecutionEngine(IInstrument instrument)
        {
            this.instrument = instrument;
        }

        /// <summary>Gets or sets a value indicating whether a plate is inside.</summary>
        public bool IsPlateInside { get; set; }

        /// <summary>Gets the procedures executed, in order.</summary>
        public List<IInstrumentProcedure> ExecutedProcedures { get; } = new List<IInstrumentProcedure>();

        /// <inheritdoc/>
        public IInstrument GetActualInstrument()
        {
            return instrument;
        }

        /// <inheritdoc/>
        public bool ExecutePreExecutionCheck(PreExecutionCheckRequest request, List<PreExecutionInformation> information)
        {
            if (request.CheckPlate && !IsPlateInside)
            {
                information.Add(new PreExecutionInformation { Message = "No plate is inside the instrument." });
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public void ExecuteInstrumentProcedure(IInstrumentProcedure procedure)
        {
            ExecutedProcedures.Add(procedure);
        }
    }
}
