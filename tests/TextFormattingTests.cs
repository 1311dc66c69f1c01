/*
 * Checks the shared HTML sanitizer and the Markdown converters. The sanitizer keeps some classes
 * and link schemes and removes scripts. ToHtml and FromHtml are expected to undo each other,
 * including underline written as --text--.
 */
using BriroBex.Portable.Common.Utils;
using BriroBex.Portable.Common.Utils.Markdown;
using Xunit;

namespace Portable.Tests;

public class TextFormattingTests
{
    [Fact]
    public void Sanitizer_KeepsListedClassesAndLinks_StripsScriptsAndOtherClasses()
    {
        var html = HtmlSanitizerFactory.Get().Sanitize(
            "<div class=\"d-flex pt-3 pt-16 evil\"><script>alert(1)</script>" +
            "<a href=\"tel:123\">call</a><a href=\"javascript:alert(1)\">x</a></div>");

        // From "d-flex pt-3 pt-16 evil", only d-flex and pt-3 remain, so classes are filtered one
        // by one rather than dropping the whole attribute.
        Assert.Contains("class=\"d-flex pt-3\"", html);
        Assert.DoesNotContain("script", html);
        Assert.Contains("href=\"tel:123\"", html);
        // The tel: link keeps its href, while the javascript: href is removed.
        Assert.DoesNotContain("javascript", html);
    }

    [Fact]
    public void Markdown_RoundTripsUnderlineAndStrikethrough()
    {
        var html = MarkdownUtils.ToHtml("**bold** --under-- ~~gone~~");

        Assert.Equal("<p><strong>bold</strong> <span style=\"text-decoration: underline;\">under</span> <s>gone</s></p>\n", html);
        Assert.Equal("**bold** --under-- ~~gone~~", MarkdownUtils.FromHtml(html));
        // Whitespace-only input gives null rather than an empty paragraph.
        Assert.Null(MarkdownUtils.ToHtml("  "));
    }

    [Fact]
    public void Markdown_AdjacentStrikethroughsStaySeparate_PlainSpansPassThrough()
    {
        // Two touching <s> elements come back as two strikethroughs separated by a space, while
        // nested <s> elements merge into one; a span styled with anything other than underline
        // yields only its text.
        Assert.Equal("~~a~~ ~~b~~", MarkdownUtils.FromHtml("<s>a</s><s>b</s>").Trim());
        Assert.Equal("~~outer inner~~", MarkdownUtils.FromHtml("<s>outer <s>inner</s></s>").Trim());
        Assert.Equal("plain", MarkdownUtils.FromHtml("<span style=\"color: red;\">plain</span>"));
    }
}
