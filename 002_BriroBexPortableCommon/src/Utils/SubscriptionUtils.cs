/*
 * Allows subscription changes only for non-Enterprise levels in the listed countries; a null level
 * counts as the enum's default value, and codes must match exactly in upper case.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums.Subscription;

namespace BriroBex.Portable.Common.Utils
{
    public static class SubscriptionUtils
    {
        private static readonly ISet<string> SupportedCountryIsoDualCodes = new HashSet<string> { "NZ", "AU" };

        public static bool AreChangesSupported(PropertySubscriptionLevel? currentSubscriptionLevel, string countryIsoDualCode) =>
            currentSubscriptionLevel.GetValueOrDefault() != PropertySubscriptionLevel.Enterprise &&
            SupportedCountryIsoDualCodes.Contains(countryIsoDualCode);
    }
}
