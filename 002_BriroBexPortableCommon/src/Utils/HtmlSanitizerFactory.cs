/*
 * Builds an HtmlSanitizer whose options start from the Ganss.Xss defaults and widen them with the
 * class attribute, tel and mailto links, and a fixed set of CSS class names. Get creates a new
 * sanitizer with fresh options on each call. The two private helpers only add names to
 * AllowedCssClasses, either by expanding a prefix into numbered classes or by splitting a
 * space-separated list.
 */
using Ganss.Xss;

namespace BriroBex.Portable.Common.Utils;

public static class HtmlSanitizerFactory
{
    public static HtmlSanitizer Get()
    {
        // Tags, CSS properties, at-rules and URI attributes are assigned straight from the
        // defaults. Attributes and schemes are instead added one by one into the options' own sets
        // below, so extra entries can join them.
        HtmlSanitizerOptions options = new HtmlSanitizerOptions()
        {
            AllowedTags = HtmlSanitizerDefaults.AllowedTags,
            AllowedCssProperties = HtmlSanitizerDefaults.AllowedCssProperties,
            AllowedAtRules = HtmlSanitizerDefaults.AllowedAtRules,
            UriAttributes = HtmlSanitizerDefaults.UriAttributes,
        };
        
        foreach (string attribute in HtmlSanitizerDefaults.AllowedAttributes.ToList())
        {
            options.AllowedAttributes.Add(attribute);
        }
        // With class allowed, class names outside the AllowedCssClasses list built below are
        // removed by the sanitizer.
        options.AllowedAttributes.Add("class");

        foreach (string allowedScheme in HtmlSanitizerDefaults.AllowedSchemes.ToList())
        {
            options.AllowedSchemes.Add(allowedScheme);
        }
        // Adds phone and email link schemes to the default ones, so tel: and mailto: hrefs are
        // kept.
        options.AllowedSchemes.Add("tel");
        options.AllowedSchemes.Add("mailto");
        
        options.AllowedCssClasses.Add("ml-sm-2");
        options.AllowedCssClasses.Add("d-flex");
        options.AllowedCssClasses.Add("d-none");
        options.AllowedCssClasses.Add("d-sm-flex");
        options.AllowedCssClasses.Add("d-md-flex");
        options.AllowedCssClasses.Add("d-lg-flex");
        options.AllowedCssClasses.Add("d-sm-none");
        options.AllowedCssClasses.Add("d-md-none");
        options.AllowedCssClasses.Add("d-lg-none");
        options.AllowedCssClasses.Add("flex-column");
        options.AllowedCssClasses.Add("align-items-center");
        options.AllowedCssClasses.Add("font-semi-bold");
        options.AllowedCssClasses.Add("font-light");
        options.AllowedCssClasses.Add("DisplayMd");
        options.AllowedCssClasses.Add("DisplaySm");
        options.AllowedCssClasses.Add("TextLg");
        options.AllowedCssClasses.Add("TextMd");
        options.AllowedCssClasses.Add("Dark");
        options.AllowedCssClasses.Add("Gray600");
        options.AllowedCssClasses.Add("Primary700");
        options.AllowedCssClasses.Add("mud-icon-root");
        options.AllowedCssClasses.Add("mud-primary-text");
        options.AllowedCssClasses.Add("mud-icon-size-medium");
        options.AllowedCssClasses.Add("icon-check-circle");
        options.AllowedCssClasses.Add("icon-phone-call-01");
        options.AllowedCssClasses.Add("icon-mail-01");
        options.AllowedCssClasses.Add("brirobex-btn-wrap");
        // Multi-class strings are split into single names. mud-icon-root and mud-icon-size-medium
        // are listed twice across these calls, which adds no new name.
        AddSplitClasses("mud-button-root mud-icon-button mud-ripple mud-ripple-icon mud-button-disable-elevation brirobex-btn brirobex-icon-btn btn-gray-border btn-lg", options);
        options.AllowedCssClasses.Add("mud-icon-button-label");
        AddSplitClasses("mud-icon-root mud-icon-size-medium", options);
        AddSplitClasses("mud-typography mud-link mud-primary-text mud-link-underline-hover mud-typography-body1", options);
        
        // Add spacing classes
        Add16Classes("gap", options);
        Add16Classes("pt", options);
        Add16Classes("pb", options);
        Add16Classes("pl", options);
        Add16Classes("pr", options);
        Add16Classes("px", options);
        Add16Classes("py", options);
        Add16Classes("mt", options);
        Add16Classes("mb", options);
        Add16Classes("ml", options);
        Add16Classes("mr", options);
        Add16Classes("mx", options);
        Add16Classes("my", options);
        
        return new HtmlSanitizer(options);
    }

    /// <summary>
    /// Adds startString-0 through startString-15, for example gap-0 to gap-15; numbers 16 and above
    /// are not added.
    /// </summary>
    private static void Add16Classes(string startString, HtmlSanitizerOptions options)
    {
        for (int i = 0; i < 16; i++)
        {
            string newClass = $"{startString}-{i}";
            options.AllowedCssClasses.Add(newClass);
        }
    }

    /// <summary>
    /// Splits on single spaces only, and each piece is trimmed before it is added.
    /// </summary>
    private static void AddSplitClasses(string combinedString, HtmlSanitizerOptions options)
    {
        foreach (string className in combinedString.Split(' '))
        {
            options.AllowedCssClasses.Add(className.Trim());
        }
    }
}
