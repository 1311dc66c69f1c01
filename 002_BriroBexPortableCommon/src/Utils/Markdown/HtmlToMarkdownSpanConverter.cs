using HtmlAgilityPack;
using ReverseMarkdown;
using ReverseMarkdown.Converters;
using System.Linq;

namespace BriroBex.Portable.Common.Utils.Markdown
{
    /// <summary>
    /// An extension to the main html to markdown library: https://github.com/mysticmind/reversemarkdown-net
    /// Handles converting html span elements to underline md (specifically for our rich text editor in admin portal which uses span elements when a 'underline' format is applied).
    /// For formatting, new lines before and after the element are preserved, as well as any spaces before and after the underline delimeter.
    /// </summary>
    internal sealed class HtmlToMarkdownSpanConverter : ConverterBase
    {
        private const string UnderlineSymbol = "--";
        private const string UnderlineElement = "span";
        private const string StyleAttribute = "style";
        private const string UnderlineStyleAttributeValue = "text-decoration: underline;";

        public HtmlToMarkdownSpanConverter(Converter converter) : base(converter)
        {
            // Registering in the constructor replaces the library's handling of every span element
            // in this converter.
            Converter.Register(UnderlineElement, this);
        }

        public override string Convert(HtmlNode node)
        {
            // Children are converted first, so nested markup is already in Markdown before the
            // delimiters are added.
            var content = TreatChildren(node);

            // This is a plain substring check, so the style text must match exactly, including the
            // spacing and the semicolon.
            var hasUnderlineStyleAttribute = node
                .GetAttributeValue(StyleAttribute, string.Empty)
                .Contains(UnderlineStyleAttributeValue);

            // Spans without the underline style, or with empty content, pass through with no
            // delimiters.
            if (!hasUnderlineStyleAttribute || string.IsNullOrEmpty(content))
            {
                return content;
            }

            // The delimiters sit right against the text, as Markdown emphasis does not close around
            // leading or trailing spaces; those spaces are kept outside the delimiters.
            return ReverseMarkdown.StringUtils.EmphasizeContentWhitespaceGuard(content, UnderlineSymbol);
        }
    }
}
