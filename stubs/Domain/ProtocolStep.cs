// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System;

    /// <summary>
    /// A step of a protocol.
    /// </summary>
    public interface IProtocolStep
    {
        /// <summary>Gets the id.</summary>
        Guid Id { get; }

        /// <summary>Gets the type.</summary>
        StepType Type { get; }
    }

    /// <summary>
    /// The base of every protocol step.
    /// </summary>
    public abstract class ProtocolStep : IProtocolStep
    {
        /// <inheritdoc/>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }

        /// <inheritdoc/>
        public abstract StepType Type { get; }

        /// <summary>Gets this step as the given step class.</summary>
        public T As<T>()
            where T : ProtocolStep
        {
            return (T)this;
        }
    }

    /// <summary>
    /// The base of every measurement step.
    /// </summary>
    public abstract class MeasurementStep : ProtocolStep
    {
        /// <summary>Gets or sets the number of wells measured as one group.</summary>
        public int MeasureGroupSize { get; set; }

        /// <summary>Gets or sets the number of kinetic readings.</summary>
        public int KineticCount { get; set; }

        /// <summary>Gets or sets the sampling time of one reading.</summary>
        public TimeSpan SamplingTime { get; set; }

        /// <summary>Gets or sets the time before the first reading.</summary>
        public TimeSpan LagTime { get; set; }

        /// <summary>Gets or sets the duration of the step.</summary>
        public TimeSpan Duration { get; set; }

        /// <summary>Gets the number of points measured in each well.</summary>
        public int PointsPerWell { get; private set; }

        /// <summary>Makes the step measure one point in each well.</summary>
        public void SetSinglePointMeasurement()
        {
            PointsPerWell = 1;
        }
    }
}
