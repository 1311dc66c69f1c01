using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Extensions;

public static class StringExtensions
{ 
    public static string TrimIfNotNull(this string inputString)
    {
        // Null and empty strings come back unchanged, so null stays null.
        return string.IsNullOrEmpty(inputString)
            ? inputString
            : inputString.Trim();
    }

    public static DateTime ToDateTime(this string inputString, string fieldName)
    {
        // RoundtripKind keeps the Kind that the string's offset or Z suffix implies. A null
        // provider means the current culture is used for parsing.
        if (!DateTime.TryParse(inputString, null, DateTimeStyles.RoundtripKind, out var result))
        {
            throw new Exception($"Invalid {fieldName} '{inputString}'");
        }

        return result;
    }

    /// <summary>
    /// Truncates a string if it is longer than the desired length.
    /// </summary>
    /// <param name="inputString">The string to trim.</param>
    /// <param name="maxLength">The max wanted length (length of the string after truncated).</param>
    /// <returns>A truncated string.</returns>
    public static string Truncate(this string inputString, int maxLength)
    {
        // Null comes back as null. A negative maxLength throws from Substring.
        return inputString?.Substring(0, Math.Min(inputString.Length, maxLength));
    }

    /// <summary>
    /// Truncates a string if it is longer than the desired length.
    /// Optionally adds an ellipsis at the end.
    /// </summary>
    /// <param name="inputString">The string to trim.</param>
    /// <param name="maxLength">The max wanted length (length of the string after truncated).</param>
    /// <param name="suffix">An string to be appended to the end.</param>
    /// <returns>A truncated string with an optional suffix.</returns>
    public static string TruncateWithSuffix(this string inputString, int maxLength, string suffix = "...")
    {
        // A null input gives just the suffix, because null <= maxLength is false and null + suffix
        // is the suffix. The result can exceed maxLength by the suffix length.
        return inputString?.Length <= maxLength ? inputString : inputString?.Substring(0, maxLength) + suffix;
    }

    public static string RemoveWhitespace(this string str)
    {
        return str == null ? null : Regex.Replace(str, @"\s+", "");
    }

    /// <summary>
    /// Returns a substring of x charcaters from the first character of a string
    /// </summary>
    /// <param name="value">The string to extract the substring from</param>
    /// <param name="maxLength">Specifies the number of characters to return for the left string.</param>
    /// <returns>A string containing the characters starting from the first position of that string.</returns>
    public static string Left(this string value, int maxLength)
    {
        if (string.IsNullOrEmpty(value))
        {
            return value;
        }

        // A negative length is treated as its absolute value, so -3 acts as 3.
        maxLength = Math.Abs(maxLength);

        return value.Length <= maxLength ? value : value.Substring(0, maxLength);
    }

    public static string Capitalize(this string str)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            return str;
        }

        var charArray = str.ToCharArray();
        // Only the first character changes and the rest keeps its case.
        charArray[0] = char.ToUpper(charArray[0]);
        return new string(charArray);
    }

    public static string ToTitleCase(this string str)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            return str;
        }

        // Uses the current culture, so results can vary by machine. Words already all in capitals
        // are left unchanged.
        return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str);
    }

    /// <summary>
    /// A null filter matches only a null string. Matching otherwise ignores case and surrounding
    /// whitespace on both sides.
    /// </summary>
    public static bool MatchesFilter(this string str, string filterStr)
    {
        if (filterStr == null)
        {
            return str == null;
        }
        return str != null && str.Trim().ToUpperInvariant().Contains(filterStr.Trim().ToUpperInvariant());
    }

    public static string FormatPhoneNumber(this string phoneNumber)
    {
        return PhoneUtils.FormatInternationalPhoneNumber(phoneNumber);
    }

    /// <summary>
    /// Checks for the existence of special tokens or a nomenclature within company email addresses that indicate
    /// the email is fake/invalid/to-be-ignored-within-metrics regardless of where it came from.
    /// </summary>
    public static bool IsFakeEmail(this string email)
    {
        // A blank value, or one without an @, always counts as fake.
        if (string.IsNullOrWhiteSpace(email) || !email.Contains("@"))
        {
            return true;
        }

        // The pattern is anchored at both ends and is case-sensitive apart from the two Kiosk_
        // spellings. anon needs at least one character after it.
        var regex = new Regex(@"^(Kiosk_.*|kiosk_.*|anon.+|.*_bulksetup|test_.*|devTool.*)@corp.example$");
        var match = regex.Match(email);
        return match.Success;
    }

    /// <summary>
    /// Checks for the existence of special tokens or a nomenclature within company email addresses that indicate
    /// the email is fake/invalid/to-be-ignored-within-metrics in non-prod environments because these email addresses
    /// are intentionally used and they don't bother us
    /// </summary>
    public static bool IsFakeEmailForNonProd(this string email)
    {
        if (string.IsNullOrWhiteSpace(email) || !email.Contains("@"))
        {
            return true;
        }

        // Narrower than IsFakeEmail: test_ and anon addresses are not treated as fake here.
        var regex = new Regex(@"^(Kiosk_.*|kiosk_.*|.*_bulksetup|devTool.*)@corp.example$");
        var match = regex.Match(email);
        return match.Success;
    }

    /// <summary>
    /// Checks for the existence of special tokens or a nomenclature within company email addresses that indicate
    /// the email is fake/invalid/to-be-ignored-within-metrics for the segment integration
    /// </summary>
    public static bool IsFakeEmailForSegment(this string email)
    {
        if (string.IsNullOrWhiteSpace(email) || !email.Contains("@"))
        {
            return true;
        }

        // The pattern covers only the test_, devTool and anon prefixes, and anon may have nothing
        // after it.
        var regex = new Regex(@"^(test_|devTool|anon).*@corp.example$");
        var match = regex.Match(email);
        return match.Success;
    }

    public static bool IsNullOrEmpty(this string value)
    {
        return string.IsNullOrEmpty(value);
    }

    public static bool IsNullOrWhitespace(this string value)
    {
        return string.IsNullOrWhiteSpace(value);
    }

    public static string StringJoin(this IEnumerable<string> values, char separator)
    {
        return string.Join(separator.ToString(), values);
    }
}
