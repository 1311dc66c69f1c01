/*
 * Holds the header HTML, content HTML and footer text for a biosecurity opt-in page and an opt-out
 * page, with a contact email, a contact phone and a company logo URL.
 */
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Monitor.OsiDetails
{
    public class BiosecurityOptPageHtmlDto
    {
        public string OptInPageHeaderHtml { get; set; }
        public string OptInPageContentHtml { get; set; }
        public string OptInPageFooterText { get; set; }
        /// <summary>
        /// Only the opt-in page has a download-template-button flag; the opt-out page has no
        /// counterpart.
        /// </summary>
        public bool OptInPageIncludeDownloadTemplateButton { get; set; }
        public string OptOutPageHeaderHtml { get; set; }
        public string OptOutPageContentHtml { get; set; }
        public string OptOutPageFooterText { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhone { get; set; }
        public string CompanyLogoUrl_NonEditable { get; set; }
    }
}
