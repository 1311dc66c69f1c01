using Markdig;
using Markdig.Parsers.Inlines;
using Markdig.Renderers;
using Markdig.Renderers.Html;
using Markdig.Renderers.Html.Inlines;
using Markdig.Syntax.Inlines;

namespace BriroBex.Portable.Common.Utils.Markdown
{
    /// <summary>
    /// An extension to the main markdown to html library: https://github.com/xoofx/markdig
    /// Handles converting md wrapped text in '~' & '-' chars, used for strikethrough and underline.
    /// Underline does not have markdown syntax but Markdig uses '-' as a delimeter, so to acheive this 'one off' for our requirements, use this delimeter.
    /// </summary>
    internal sealed class MarkdownToHtmlInlineExtension : IMarkdownExtension
    {
        private const char StrikethroughChar = '~';
        private const char UnderlineChar = '-';
        private const int StrikethroughCharCount = 2;
        private const int UnderlineCharCount = 2;

        /// <summary>
        /// If the pipeline has no emphasis parser, the extension does nothing.
        /// </summary>
        public void Setup(MarkdownPipelineBuilder pipeline)
        {
            var emphasis = pipeline.InlineParsers.FindExact<EmphasisInlineParser>();

            if (emphasis == null)
            {
                return;
            }

            // The checks stop a descriptor from being added twice when an existing extension
            // already handles the same character.
            if (!emphasis.HasEmphasisChar(StrikethroughChar))
            {
                // Requiring exactly two characters means a single "~" or "-" is not treated as
                // emphasis. This keeps hyphens and list markers as they are.
                emphasis.EmphasisDescriptors.Add(new EmphasisDescriptor(StrikethroughChar, StrikethroughCharCount, StrikethroughCharCount, enableWithinWord: true));
            }

            if (!emphasis.HasEmphasisChar(UnderlineChar))
            {
                emphasis.EmphasisDescriptors.Add(new EmphasisDescriptor(UnderlineChar, UnderlineCharCount, UnderlineCharCount, enableWithinWord: true));
            }
        }

        public void Setup(MarkdownPipeline pipeline, IMarkdownRenderer renderer)
        {
            // Only the HTML renderer is changed, and other renderers keep their default output.
            if (!(renderer is HtmlRenderer htmlRenderer))
            {
                return;
            }

            var emphasisInlineRenderer = htmlRenderer.ObjectRenderers.FindExact<EmphasisInlineRenderer>();

            if (emphasisInlineRenderer == null)
            {
                return;
            }

            // Store a reference to the method that's called for tag lookup
            var previousTag = emphasisInlineRenderer.GetTag;

            // Override delegate includes a check for the character we're using, falling back to the original render behaviour for any other formatting
            emphasisInlineRenderer.GetTag = inline => GetTag(inline) ?? previousTag(inline);
        }

        private static string GetTag(EmphasisInline emphasisInline)
        {
            switch (emphasisInline.DelimiterChar)
            {
                case UnderlineChar:

                    // Any delimiter count other than two returns null, so the previous tag lookup
                    // decides instead.
                    if (emphasisInline.DelimiterCount != UnderlineCharCount)
                    {
                        return null;
                    }

                    // The style attribute is the exact text that HtmlToMarkdownSpanConverter looks
                    // for, so the two conversions round-trip.
                    var attributes = new HtmlAttributes();
                    attributes.AddProperty("style", "text-decoration: underline;");
                    emphasisInline.SetAttributes(attributes);

                    return "span";

                case StrikethroughChar:

                    if (emphasisInline.DelimiterCount != StrikethroughCharCount)
                    {
                        return null;
                    }

                    return "s";
            }

            return null;
        }
    }
}
