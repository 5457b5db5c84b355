// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// Creates the steps common to every reader; each reader's creator adds its own.
    /// </summary>
    public class DomainStepCreator
    {
        /// <summary>Creates the protocol step for the specified step type.</summary>
        /// <param name="protocolStepType">Type of the protocol step.</param>
        /// <param name="defaultAreaSelection">The wells of a new area definition.</param>
        /// <param name="name">The name of the protocol step.</param>
        /// <param name="measureGroupSize">The group size of a measurement step.</param>
        /// <returns>A newly created protocol step.</returns>
        public virtual ProtocolStep CreateProtocolStep(StepType protocolStepType, IEnumerable<WellLocation> defaultAreaSelection, string name = null, int measureGroupSize = 1)
        {
            ProtocolStep step;
            switch (protocolStepType)
            {
                case StepType.AreaDefinition:
                    step = new AreaDefinitionStep { Wells = defaultAreaSelection.ToList() };
                    break;
                case StepType.Pause:
                    step = new PauseStep();
                    break;
                case StepType.PlateIn:
                    step = new PlateInStep();
                    break;
                case StepType.PlateOut:
                    step = new PlateOutStep();
                    break;
                case StepType.PlateNest:
                    step = new PlateNestStep();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(protocolStepType), protocolStepType, "This reader cannot create the step type.");
            }

            step.Id = Guid.NewGuid();
            step.Name = name;
            return step;
        }
    }
}
