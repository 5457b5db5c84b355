// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Common
{
    /// <summary>
    /// An inclusive range of values.
    /// </summary>
    /// <typeparam name="T">The type of the values.</typeparam>
    public class Range<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Range{T}"/> class.
        /// </summary>
        /// <param name="minimum">The lowest value.</param>
        /// <param name="maximum">The highest value.</param>
        public Range(T minimum, T maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        /// <summary>Gets the lowest value.</summary>
        public T Minimum { get; }

        /// <summary>Gets the highest value.</summary>
        public T Maximum { get; }
    }
}
