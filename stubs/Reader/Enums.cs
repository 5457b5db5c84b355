// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.Domain
{
    /// <summary>The kinds of shaking.</summary>
    public enum ShakeType
    {
        Orbital,
        Linear
    }

    /// <summary>The shaking forces.</summary>
    public enum ShakingForce
    {
        Two = 2,

        // Another name of the same force.
        Medium = 2
    }

    /// <summary>How shaking ends.</summary>
    public enum ShakeEndType
    {
        EndTime,
        Pulse
    }
}
