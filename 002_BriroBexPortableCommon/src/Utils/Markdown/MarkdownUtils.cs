/*
 * Converts between HTML and Markdown, lazily building one shared converter per direction with the
 * strikethrough and underline handlers added, so "~~" maps to an s element and "--" to an
 * underline span in both directions.
 */
using ReverseMarkdown;
using Markdig;

namespace BriroBex.Portable.Common.Utils.Markdown
{
    /// <summary>
    ///  Extension for converting html and markdown to convert instances for strikethrough and underline handling
    /// </summary>
    public static class MarkdownUtils
    {
        private static Converter _htmlToMarkdown;
        private static MarkdownPipeline _markdownToHtmlPipeline;

        public static string FromHtml(string htmlString)
        {
            return GetHtmlToMarkdownConverter().Convert(htmlString);
        }

        public static string ToHtml(string markdownString)
        {
            // Null, empty or whitespace-only Markdown yields null rather than an empty string.
            return string.IsNullOrWhiteSpace(markdownString)
                ? null
                : Markdig.Markdown.ToHtml(markdownString, GetMarkdownToHtmlPipeline());
        }

        private static Converter GetHtmlToMarkdownConverter()
        {
            if (_htmlToMarkdown != null)
            {
                return _htmlToMarkdown;
            }

            var converter = new Converter();

            // Each constructor registers itself on the converter for its element, so the instances
            // need no reference kept.
            new HtmlToMarkdownStrikethroughConverter(converter);
            new HtmlToMarkdownSpanConverter(converter);

            _htmlToMarkdown = converter;
            return _htmlToMarkdown;
        }

        private static MarkdownPipeline GetMarkdownToHtmlPipeline()
        {
            if (_markdownToHtmlPipeline != null)
            {
                return _markdownToHtmlPipeline;
            }

            var builder = new MarkdownPipelineBuilder();
            // The extension adds the ~ and - emphasis delimiters and their s and span tags when
            // the pipeline is built.
            builder.Extensions.Add(new MarkdownToHtmlInlineExtension());

            _markdownToHtmlPipeline = builder.Build();
            return _markdownToHtmlPipeline;
        }
    }
}
