namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using Brimerel.MIP.Platform.Domain;

    /// <summary>
    /// Represents the VarioskanLux specific domain error provider.
    /// </summary>
    public class ErrorProvider : ErrorProviderBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorProvider"/> class.
        /// </summary>
        public ErrorProvider()
            : base(Resources.VarioskanLux_Domain.ResourceManager)
        {
        }
    }
}
