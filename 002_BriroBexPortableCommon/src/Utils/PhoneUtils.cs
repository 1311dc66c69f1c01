/*
 * Parses and formats phone numbers written as a country code, a space, and the national number.
 * The country-code and national-number getters split on spaces and clean each part with
 * SanitizeNumber. FormatInternationalPhoneNumber rebuilds the string from those parts and returns
 * empty when either is missing. FormatPhoneNumberIfPossible turns that empty result into false and
 * hands back the input unchanged.
 */
using System.Text.RegularExpressions;

namespace BriroBex.Portable.Common.Utils;

public static class PhoneUtils
{
    public static bool FormatPhoneNumberIfPossible(string? phoneNumber, out string result)
    {
        var output = FormatInternationalPhoneNumber(phoneNumber);
        if (!string.IsNullOrWhiteSpace(output))
        {
            result = output;
            return true;
        }

        result = phoneNumber;
        return false;
    }

    public static string GetCountryCodeFromPhoneNumber(string? phoneNumber)
    {
        if (string.IsNullOrWhiteSpace(phoneNumber))
        {
            return string.Empty;
        }

        var parts = phoneNumber.Split(' ');
        // A number without a space has no separate country code, so both getters give an empty
        // string for it.
        if (parts.Length < 2)
        {
            return string.Empty;
        }

        var countryCode = parts[0];

        var output = SanitizeNumber(countryCode, true);
        // A first token with no digits other than zeros sanitizes to a bare +, which is reported
        // as empty; "0044 7700 900" gives "+44".
        return output == "+" ? string.Empty : output;
    }

    public static string GetNationalNumberFromPhoneNumber(string? phoneNumber)
    {
        if (string.IsNullOrWhiteSpace(phoneNumber))
        {
            return string.Empty;
        }

        var parts = phoneNumber.Split(' ');
        if (parts.Length < 2)
        {
            return string.Empty;
        }

        var numberParts = parts.Skip(1).ToList();
        // All tokens after the first are joined, so "0044 7700 900" gives "7700900".
        var nationalNumber = string.Join("", numberParts);
        return SanitizeNumber(nationalNumber);
    }
    
    public static string FormatPhoneNumber(string? countryCode, string? phoneNumber)
    {
        if (string.IsNullOrWhiteSpace(countryCode) || string.IsNullOrWhiteSpace(phoneNumber))
        {
            return string.Empty;
        }

        return SanitizeNumber(countryCode, true) + " " + SanitizeNumber(phoneNumber, false);
    }
    
    internal static string FormatInternationalPhoneNumber(string? phoneNumber)
    {
        if (string.IsNullOrWhiteSpace(phoneNumber))
        {
            return string.Empty;
        }
        
        var countryCode = GetCountryCodeFromPhoneNumber(phoneNumber);
        var nationalNumber = GetNationalNumberFromPhoneNumber(phoneNumber);

        if (string.IsNullOrWhiteSpace(countryCode) || string.IsNullOrWhiteSpace(nationalNumber))
        {
            return string.Empty;
        }

        return countryCode + " " + nationalNumber;
    }
    
    public static string PartiallyHidePhoneNumber(string? phoneNumber)
    {
        if (string.IsNullOrWhiteSpace(phoneNumber))
        {
            return "";
        }

        var countryCode = GetCountryCodeFromPhoneNumber(phoneNumber);
        var mainPart = GetNationalNumberFromPhoneNumber(phoneNumber);
        var phoneNumberFormatted = string.IsNullOrWhiteSpace(mainPart) ? phoneNumber : mainPart;
       
        // Keeps the last three characters behind eight stars whatever the length: "+44 7700900123"
        // gives "+44 ********123". With no national number, the whole input is used instead.
        var numbersToExclude = phoneNumberFormatted.Length > 3 ? phoneNumberFormatted.Length - 3 : 0;
        var starsPhoneNumber = "********" + phoneNumberFormatted.Substring(numbersToExclude);
        
        return countryCode + " " + starsPhoneNumber;
    }
    
    public static string SanitizeNumber(string number, bool isCountryCode = false)
    {
        var part = Regex.Replace(number, @"[^0-9]", "");
        
        if (part.StartsWith("0"))
        {
            // Leading zeros are dropped after non-digits are stripped, so "+(0)20" becomes "20".
            part = part.TrimStart('0');
        }
        
        return isCountryCode ? "+" + part : part;
    }
}
