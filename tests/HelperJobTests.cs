/*
 * Covers file type detection by content and extension, MIME types, and recurring task dates in a
 * named time zone. It also covers URL building, splitting items into grid column spans, risk
 * severity from likelihood and harm, and lookup of built-in risk reporting types. Each test feeds
 * fixed inputs and compares the results with worked values, including edges such as a daylight
 * saving change, a zero interval and an empty grid.
 */
using System.Text;
using BriroBex.Portable.Common.Constants;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Risks;
using BriroBex.Portable.Common.Utils;
using Xunit;

namespace Portable.Tests;

public class HelperJobTests
{
    /// <summary>
    /// This Windows time zone ID is passed to the recurrence helpers; the expected UTC times below
    /// follow its daylight saving offsets.
    /// </summary>
    private const string NewZealand = "New Zealand Standard Time";

    [Fact]
    public void Files_PdfContentIsRecognised_AndARenamedFileIsRefused()
    {
        // The content starts with the PDF header; the three-byte "%PD" case below shows that a
        // shorter prefix is not recognised.
        var pdf = Encoding.ASCII.GetBytes("%PDF-1.7\n%rest of the file");

        Assert.True(FileUtils.TryGetFileTypeByContent(pdf, out var type));
        Assert.Equal(FileType.Pdf, type);
        // A PDF passes only when its content, its extension and the allowed list all agree: the
        // upper-case .PDF is accepted, but renaming to .png or allowing only PNG fails.
        Assert.True(FileUtils.IsValidFile(pdf, "report.PDF", TaskConstants.AllowedFileTypes));
        Assert.False(FileUtils.IsValidFile(pdf, "report.png", TaskConstants.AllowedFileTypes));
        Assert.False(FileUtils.IsValidFile(pdf, "report.pdf", new[] { FileType.Png }));
        Assert.False(FileUtils.TryGetFileTypeByContent(Encoding.ASCII.GetBytes("%PD"), out _));
    }

    [Fact]
    public void Files_ExtensionsAndMimeTypes()
    {
        Assert.Equal("application/pdf", FileUtils.GetMimeTypeFromPath("dir/a.pdf"));
        // The dot in "a.b" belongs to a directory name, so the type comes from the file's own
        // extension.
        Assert.Equal("image/png", FileUtils.GetMimeTypeFromPath("a.b/photo.png"));
        // IsFileType is true when any one of the given types matches; the upper-case "JPEG" still
        // matches Jpeg.
        Assert.True(FileUtils.IsFileType("photos/IMG.JPEG", FileType.Png, FileType.Jpeg));
        Assert.False(FileUtils.IsFileType("notes.txt", FileType.Pdf));
        // Repeated types are listed once, and Jpeg gives both "jpg" and "jpeg".
        Assert.Equal(new[] { "jpg", "jpeg" }, FileUtils.GetFileExtensions(new[] { FileType.Jpeg, FileType.Jpeg }, false));
        Assert.Contains(FileType.Mp4, IncidentConstants.AllowedFileTypes);
    }

    [Fact]
    public void RecurringTasks_WeeklyAndMonthlyInANamedTimeZone()
    {
        // 2026-01-05 00:00 in New Zealand (UTC+13 in summer)
        var startUtc = new DateTime(2026, 1, 4, 11, 0, 0, DateTimeKind.Utc);
        // The start is local midnight on Monday 5 January, 11:00 UTC on the 4th, and the current
        // time is two hours later. The next three weekly dates are therefore 7, 14 and 21 days on,
        // all within daylight saving, so the UTC hour stays 11.
        var weekly = RecurringTaskUtils.NextOccurrencesUtc(TaskRecurrencePeriod.Weekly,
            currentUtc: startUtc.AddHours(2), fromUtc: startUtc, timeZone: NewZealand, max: 3);
        Assert.Equal(new[] { startUtc.AddDays(7), startUtc.AddDays(14), startUtc.AddDays(21) }, weekly);

        // Monthly on the 15th, across the end of daylight saving (UTC+13 to UTC+12)
        var monthly = RecurringTaskUtils.NextOccurrencesUtc(TaskRecurrencePeriod.Monthly,
            currentUtc: new DateTime(2026, 3, 20, 0, 0, 0, DateTimeKind.Utc),
            fromUtc: new DateTime(2026, 3, 14, 11, 0, 0, DateTimeKind.Utc), timeZone: NewZealand, max: 2);
        Assert.Equal(new[]
        {
            new DateTime(2026, 4, 14, 12, 0, 0, DateTimeKind.Utc),
            new DateTime(2026, 5, 14, 12, 0, 0, DateTimeKind.Utc)
        }, monthly);

        // The weekday and day of month are read in the given zone: the start is Monday the 5th in
        // New Zealand but the 4th in UTC, as the null-zone line shows.
        Assert.Equal("Repeats every Monday", RecurringTaskUtils.RecurrenceDescription(TaskRecurrencePeriod.Weekly, 1, startUtc, NewZealand));
        Assert.Equal("Repeats on the 5th of every month", RecurringTaskUtils.RecurrenceDescription(TaskRecurrencePeriod.Monthly, 1, startUtc, NewZealand));
        Assert.Equal("Repeats on the 4th of every month", RecurringTaskUtils.RecurrenceDescription(TaskRecurrencePeriod.Monthly, 1, startUtc, null));
    }

    [Fact]
    public void RecurringTasks_WindowRulesWithoutTimeZone()
    {
        var now = new DateTime(2026, 6, 10, 15, 0, 0, DateTimeKind.Utc);

        // a start still ahead is the first occurrence; a closed window gives none
        Assert.Equal(new DateTime(2026, 6, 12), RecurringTaskUtils.NextOccurrenceUtc(TaskRecurrencePeriod.Daily, 1, now, now.AddDays(2)));
        // Here both the start and the end of the window lie before now.
        Assert.Null(RecurringTaskUtils.NextOccurrenceUtc(TaskRecurrencePeriod.Daily, 1, now, now.AddDays(-5), now.AddDays(-1)));
        // a 2-day cadence stays aligned to the start
        Assert.Equal(new DateTime(2026, 6, 11), RecurringTaskUtils.NextOccurrenceUtc(TaskRecurrencePeriod.Daily, 2, now, now.AddDays(-9)));
        Assert.Null(RecurringTaskUtils.NextOccurrenceUtc(TaskRecurrencePeriod.None, 1, now, now.AddDays(-1)));
        // An interval of 0 is rejected with ArgumentException, with the other parameters left at
        // their defaults.
        Assert.Throws<ArgumentException>(() => RecurringTaskUtils.NextOccurrenceUtc(TaskRecurrencePeriod.Daily, 0));
    }

    [Fact]
    public void UrlBuilder_JoinsPartsAndEscapesQueryValues()
    {
        // Slashes at the ends of the base and parts are trimmed, and the query value is trimmed
        // with its inner space escaped as %20. The list adds one pair per item, and
        // AddQueryParamIf with false adds nothing.
        var url = new UrlStringBuilder("/api/")
            .AddParts("users", "5/")
            .AddQueryParam("q", " a b ")
            .AddQueryParamList("id", new[] { 1, 2 })
            .AddQueryParamIf("skip", 3, false)
            .Build();

        Assert.Equal("api/users/5?q=a%20b&id=1&id=2", url);
        Assert.Equal("a/b/c", UrlStringBuilder.CombineParts("a/", "/b", "c"));
        // A part made only of whitespace is refused.
        Assert.Throws<ArgumentException>(() => new UrlStringBuilder().AddPart(" "));
    }

    [Fact]
    public void ColumnSpans_EachRowFillsTheGrid()
    {
        // Five items fit in one row: three items with span 2 and two with span 3, which add up to
        // 12.
        Assert.Equal(new[] { new List<int> { 2, 2, 2, 3, 3 } }, ColumnUtils.GetEquallySplitColumnSpans(5));
        Assert.Empty(ColumnUtils.GetEquallySplitColumnSpans(0));
        // For every count from 1 to 20, each row must add up to 12 columns, and the rows together
        // must hold one span per item.
        for (var items = 1; items <= 20; items++)
        {
            var rows = ColumnUtils.GetEquallySplitColumnSpans(items);
            Assert.All(rows, row => Assert.Equal(12, row.Sum()));
            Assert.Equal(items, rows.Sum(r => r.Count));
        }
    }

    [Theory]
    [InlineData(RiskLikelihood.AlmostCertain, RiskPotentialHarm.Extreme, RiskSeverity.Critical)]
    [InlineData(RiskLikelihood.Likely, RiskPotentialHarm.Major, RiskSeverity.High)]
    [InlineData(RiskLikelihood.Possible, RiskPotentialHarm.Moderate, RiskSeverity.Medium)]
    [InlineData(RiskLikelihood.Rare, RiskPotentialHarm.Insignificant, RiskSeverity.Low)]
    [InlineData(RiskLikelihood.Undetermined, RiskPotentialHarm.Extreme, RiskSeverity.Undetermined)]
    [InlineData(RiskLikelihood.Likely, RiskPotentialHarm.Undetermined, RiskSeverity.Undetermined)]
    public void RiskSeverity_FromLikelihoodAndHarm(RiskLikelihood likelihood, RiskPotentialHarm harm, RiskSeverity expected)
    {
        // If either factor is Undetermined, the severity is Undetermined, as the last two rows
        // show.
        Assert.Equal(expected, RiskSeverityUtils.CalculateSeverity(likelihood, harm));
    }

    [Theory]
    [InlineData("Livestock", true)]
    [InlineData("livestock", false)] // exact and case-sensitive
    [InlineData("Quad bikes", false)]
    public void RiskReporting_FindsBuiltInTypeByExactName(string riskType, bool found)
    {
        // An unknown name gives null, so the expected value is either the name itself or null.
        Assert.Equal(found ? riskType : null, RiskReportingUtils.GetRiskReportingTypeFromRiskReportOrNull(riskType)?.Type);
    }
}
