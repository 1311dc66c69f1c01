/*
 * Formats a count using the singular or plural word or template chosen by
 * StringUtils.Pluralisation.
 */
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Extensions;

public static class IntegerExtensions
{
    public static string ToCountWithPluralisation(this int count, string singularForm, string pluralForm)
    {
        var countForm = StringUtils.Pluralisation(count, singularForm, pluralForm);

        return $"{count} {countForm}";
    }

    public static string FormatCountWithPluralisation(
        this int count,
        string singularTemplate,
        string pluralTemplate)
    {
        var template = StringUtils.Pluralisation(count, singularTemplate, pluralTemplate);
        // The count fills any {0} in the chosen template, e.g. template "{0} items" with count 3
        // gives "3 items".
        return string.Format(template, count);
    }
}
