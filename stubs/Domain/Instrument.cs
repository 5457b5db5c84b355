// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A filter installed in an instrument.
    /// </summary>
    public class InstrumentFilter
    {
        /// <summary>Gets or sets the module holding the filter.</summary>
        public InstrumentModuleType Module { get; set; }

        /// <summary>Gets or sets the container holding the filter.</summary>
        public FilterContainerType Container { get; set; }

        /// <summary>Gets or sets the position in the container.</summary>
        public int Position { get; set; }

        /// <summary>Gets or sets the wavelength.</summary>
        public int Wavelength { get; set; }

        /// <summary>Gets or sets the bandwidth, if the filter has one.</summary>
        public int? Bandwidth { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// An instrument as the platform knows it.
    /// </summary>
    public interface IInstrument
    {
        /// <summary>Gets the name.</summary>
        string Name { get; }

        /// <summary>Gets the serial number.</summary>
        string SerialNumber { get; }

        /// <summary>Gets a value indicating whether luminometric filter modules are installed.</summary>
        bool IsInstalledLuminoModules { get; }

        /// <summary>Gets the installed filters.</summary>
        List<InstrumentFilter> Filters { get; }

        /// <summary>Gets the installed filters of the given module and container.</summary>
        IEnumerable<InstrumentFilter> GetFilters(InstrumentModuleType module, FilterContainerType container);
    }

    /// <summary>
    /// An instrument with its installed filters.
    /// </summary>
    public class Instrument : IInstrument
    {
        /// <inheritdoc/>
        public string Name { get; set; }

        /// <inheritdoc/>
        public string SerialNumber { get; set; }

        /// <inheritdoc/>
        public bool IsInstalledLuminoModules { get; set; }

        /// <inheritdoc/>
        public List<InstrumentFilter> Filters { get; } = new List<InstrumentFilter>();

        /// <inheritdoc/>
        public IEnumerable<InstrumentFilter> GetFilters(InstrumentModuleType module, FilterContainerType container)
        {
            return Filters.Where(filter => filter.Module == module && filter.Container == container);
        }
    }

    /// <summary>
    /// A protocol being edited or run on an instrument.
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Session"/> class.
        /// </summary>
        /// <param name="instrument">The instrument of the protocol.</param>
        public Session(Instrument instrument)
        {
            Instrument = instrument;
        }

        /// <summary>Gets the instrument of the protocol.</summary>
        public Instrument Instrument { get; }

        /// <summary>Gets the steps of the protocol.</summary>
        public List<ProtocolStep> Steps { get; } = new List<ProtocolStep>();
    }
}
