using System.Linq;
using HtmlAgilityPack;
using ReverseMarkdown;
using ReverseMarkdown.Converters;

namespace BriroBex.Portable.Common.Utils.Markdown
{
    /// <summary>
    /// An extension to the main html to markdown library: https://github.com/mysticmind/reversemarkdown-net
    /// Handles converting html strikethrough to md (handles multiple 's' elements in a row that would otherwise not be converted).
    /// For formatting, new lines before and after the element are preserved, as well as any spaces before and after the strikethrough delimeter.
    /// </summary>
    internal sealed class HtmlToMarkdownStrikethroughConverter : ConverterBase
    {
        private const string StrikethroughSymbol = "~~";
        private const string StrikethroughElement = "s";
        private const string Space = " ";

        public HtmlToMarkdownStrikethroughConverter(Converter converter) : base(converter)
        {
            Converter.Register(StrikethroughElement, this);
        }

        public override string Convert(HtmlNode node)
        {
            // Empty content returns as is, so no bare "~~~~" is produced.
            var content = TreatChildren(node);

            // An s element nested inside another s element is not wrapped again, because the outer
            // element already adds the delimiters.
            if (string.IsNullOrEmpty(content) || AlreadyStrikethrough(node))
            {
                return content;
            }

            // Adjacent s elements would otherwise run together as "~~a~~~~b~~", which cannot be
            // parsed. A space keeps them as two separate runs.
            var strikethroughEndSpace = node.NextSibling?.Name == StrikethroughElement ? Space : string.Empty;

            // Spaces around the content stay outside the delimiters, so the words beside it keep
            // their spacing.
            return ReverseMarkdown.StringUtils.EmphasizeContentWhitespaceGuard(content, StrikethroughSymbol, strikethroughEndSpace);
        }

        private static bool AlreadyStrikethrough(HtmlNode node)
        {
            return node.Ancestors(StrikethroughElement).Any();
        }
    }
}
