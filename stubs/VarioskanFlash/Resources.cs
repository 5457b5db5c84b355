// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Reader.VarioskanFlash.Domain.Resources
{
    /// <summary>
    /// The texts of the base reader's rules.
    /// </summary>
    public static class VarioskanFlash_Domain
    {
        public static string RulesErrorTimeNotInFullCentiseconds => "The time must be in whole centiseconds.";

        public static string RulesErrorTooManyWavelengths => "At most {0} wavelengths or filters are allowed.";

        public static string RulesErrorInvalidLuminometricFilter => "Filter {0} (position {1}, {2} nm, bandwidth {3}) is not installed in the instrument.";

        public static string RulesErrorTimeTooShort => "The time is too short: the minimum is {0} ms.";

        public static string RulesErrorTimeTooLong => "The time is too long: the maximum is {0} ms.";

        public static string RulesErrorTRFDelayAndIntegrationTooLong => "Delay and integration together may not exceed {0} ms.";
    }
}
