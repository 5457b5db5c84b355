// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System.Resources;

    /// <summary>
    /// Gives the texts of an instrument's error codes from a reader's resources.
    /// </summary>
    public abstract class ErrorProviderBase
    {
        private readonly ResourceManager resourceManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorProviderBase"/> class.
        /// </summary>
        /// <param name="resourceManager">The resources holding REP_ErrorLogDescriptionCode_&lt;code&gt;.</param>
        protected ErrorProviderBase(ResourceManager resourceManager)
        {
            this.resourceManager = resourceManager;
        }

        /// <summary>
        /// Gets the error message of the given code.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="isError">A value indicating whether the code is an error.</param>
        /// <param name="isWarning">A value indicating whether the code is a warning.</param>
        /// <param name="instrumentName">The instrument's name.</param>
        /// <param name="serialNumber">The instrument's serial number.</param>
        /// <param name="prefix">A value indicating whether the kind, code and instrument lead the text.</param>
        /// <returns>The error message text.</returns>
        public string GetErrorMessage(int errorCode, bool isError, bool isWarning, string instrumentName, string serialNumber, bool prefix = true)
        {
            var text = resourceManager.GetString("REP_ErrorLogDescriptionCode_" + errorCode)
                ?? string.Format("Unknown error code {0}.", errorCode);
            if (!prefix)
            {
                return text;
            }

            var kind = isError ? "Error " : isWarning ? "Warning " : string.Empty;
            return string.Format("{0}{1} ({2}, {3}): {4}", kind, errorCode, instrumentName, serialNumber, text);
        }
    }
}
