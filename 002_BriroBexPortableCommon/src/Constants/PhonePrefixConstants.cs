/*
 * International dialling prefixes for New Zealand, Australia, the UK and US or Canada, as
 * plus-prefixed strings.
 */
namespace BriroBex.Portable.Common.Constants
{
    public class PhonePrefixConstants
    {
        public static string NewZealandPhonePrefix = "+64";
        public static string AustraliaPhonePrefix = "+61";
        public static string UKPhonePrefix = "+44";
        public static string USOrCanadaPhonePrefix = "+1";
    }
}
