namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constants containing URLs for parts of the marketing website.
    /// </summary>
    /// <remarks>
    /// Date: 28 April 2025.
    /// Version: 3.16.
    /// PIV-621: Add a 'Demo' link to PIV's page footer.
    ///
    /// Updates:
    /// Date: 2 Nov 2021
    /// Version: 2.4.5
    /// OI-4130: Add marketing website URLs to the API system settings, and other requested content.
    /// </remarks>
    public class MarketingWebsiteUrls
    {
        /// <summary>
        /// Ends with a slash, so each path below is appended without a leading slash.
        /// </summary>
        public const string BaseUrl = "https://vendor.example/";

        public static readonly string TermsAndConditions = BaseUrl + "terms-and-conditions/";
        public static readonly string PrivacyPolicy = BaseUrl + "privacy-policy/";
        public static readonly string Feedback = BaseUrl + "feedback/";
        public static readonly string ContactUs = BaseUrl + "contact-us/";
        public static readonly string SolutionsProperty = BaseUrl + "solutions/property/";
        public static readonly string Demo = BaseUrl + "demo/";
        public static readonly string Pricing = BaseUrl + "pricing/";
    }
}
