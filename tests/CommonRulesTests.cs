/*
 * Checks the edge cases and fixed rules of the same common helpers: unparseable, blank or null
 * input, boundary lengths, fake-email patterns, percent and plural edges, lazy evaluation, fixed
 * constants, counted flags, id round trips and colour parsing. Theories pass several inputs
 * through one assertion. Each test builds its own objects, so no state is shared.
 */
using System.Globalization;
using BriroBex.Portable.Common.Constants;
using BriroBex.Portable.Common.DataEnums;
using BriroBex.Portable.Common.DataEnums.Subscription;
using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Incidents;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Models;
using BriroBex.Portable.Common.Utils;
using BriroBex.Portable.Common.Utils.Progress;
using Newtonsoft.Json;
using Xunit;
using TaskStatus = BriroBex.Portable.Common.Enums.Tasks.TaskStatus;

namespace Portable.Tests;

public class CommonRulesTests
{
    [Fact]
    public void Phone_UnparseableInputFailsOrPassesThrough()
    {
        // Without a + and a space after the country code, the number is not parsed; the method
        // returns false and hands back the input unchanged.
        Assert.False(PhoneUtils.FormatPhoneNumberIfPossible("0215551234", out var noSpace));
        Assert.Equal("0215551234", noSpace);
        Assert.False(PhoneUtils.FormatPhoneNumberIfPossible("abc 123", out _));
        // A code with no digits after it, or a blank country code, formats to an empty string
        // instead of throwing.
        Assert.Equal("", "+64 --".FormatPhoneNumber());
        Assert.Equal("", PhoneUtils.FormatPhoneNumber(" ", "123"));
        // An unparsed number has no country code, so the text starts with a bare space. The stars
        // stay at eight whether the number has ten digits or two, and a two-digit number keeps
        // both digits visible. Null gives an empty string.
        Assert.Equal(" ********234", PhoneUtils.PartiallyHidePhoneNumber("0215551234"));
        Assert.Equal(" ********12", PhoneUtils.PartiallyHidePhoneNumber("12"));
        Assert.Equal("", PhoneUtils.PartiallyHidePhoneNumber(null));
    }

    [Theory]
    [InlineData("Ann")]
    [InlineData("  ")]
    public void Names_NeedFirstAndLast(string fullName)
    {
        // A single word or a blank name has no last name, so each of the three splitters throws
        // ArgumentException instead of returning part of a name.
        Assert.Throws<ArgumentException>(() => NameUtils.GetFirstNameFromFullName(fullName));
        Assert.Throws<ArgumentException>(() => NameUtils.GetLastNameFromFullName(fullName));
        Assert.Throws<ArgumentException>(() => NameUtils.GetFirstAndLastFromFullName(fullName, out _, out _));
    }

    [Fact]
    public void Names_WhitespaceRunsShortNamesAndOneWordInitials()
    {
        // A run of spaces and tabs between words becomes one space in the last name.
        Assert.Equal("de Vries", NameUtils.GetLastNameFromFullName("Ann \t de  Vries"));
        // A single word gives one initial; a blank name gives an empty string.
        Assert.Equal("A", NameUtils.GetInitials("Ann"));
        Assert.Equal("", NameUtils.GetInitials(" "));
        // A two-letter name has no middle letters to star, so it comes back unchanged; null stays
        // null.
        Assert.Equal("Al", NameUtils.MaskName("Al"));
        Assert.Null(NameUtils.MaskName(null));
    }

    [Fact]
    public void RateLimit_BaseEmailDropsDotsAndTagOfLocalPartOnly()
    {
        var limiter = new RateLimitPerBaseEmail(1);

        // Dots and the +tag are removed from the local part only; the dots in the domain stay. The
        // tagged form and the plain form therefore map to the same key.
        Assert.Equal("annsmith@mail.x.com", limiter.GetBaseEmail("ann.smith+tag.1@mail.x.com"));
        Assert.Equal("annsmith@mail.x.com", limiter.GetBaseEmail("ann.smith@mail.x.com"));
    }

    [Fact]
    public void Strings_NullAndBoundaryCases()
    {
        Assert.Null(((string)null).TrimIfNotNull());
        Assert.Null(((string)null).Truncate(3));
        Assert.Equal("abc", "abc".Truncate(10));
        // Truncate rejects a negative length, and keeps text shorter than the limit whole.
        Assert.Throws<ArgumentOutOfRangeException>(() => "abc".Truncate(-1));
        // Text that fits exactly gets no suffix, while a null string gives just "...".
        Assert.Equal("abc", "abc".TruncateWithSuffix(3));
        Assert.Equal("...", ((string)null).TruncateWithSuffix(3));
        // A negative count for Left drops that many characters from the end: "abcdef" with −3
        // becomes "abc".
        Assert.Equal("abc", "abcdef".Left(-3));
        Assert.Equal("", "".Left(2));
        Assert.Null(((string)null).RemoveWhitespace());
        Assert.Equal("abc", " a b\tc\n".RemoveWhitespace());
        // Capitalize upper-cases only the first letter and keeps the rest as they are. ToTitleCase
        // leaves the all-capital word as it is.
        Assert.Equal("ABc", "aBc".Capitalize());
        Assert.Equal("Hello WORLD", "hello WORLD".ToTitleCase());
        // A null string matches only a null filter, and a null filter matches nothing else.
        Assert.True(((string)null).MatchesFilter(null));
        Assert.False("x".MatchesFilter(null));
        Assert.False(((string)null).MatchesFilter("x"));
        // A single space counts as whitespace but not as empty.
        Assert.True(" ".IsNullOrWhitespace());
        Assert.False(" ".IsNullOrEmpty());
    }

    [Fact]
    public void Strings_ToDateTimeKeepsKindOrNamesTheField()
    {
        // A Z suffix keeps the value in UTC: the kind is Utc and the hour stays 10 rather than
        // being shifted to local time.
        var utc = "2024-03-01T10:00:00Z".ToDateTime("start");
        Assert.Equal((DateTimeKind.Utc, 10), (utc.Kind, utc.Hour));

        // Unparseable text throws a plain Exception whose message names the field label and quotes
        // the text.
        var ex = Assert.Throws<Exception>(() => "soon".ToDateTime("start"));
        Assert.Equal("Invalid start 'soon'", ex.Message);
    }

    /// <summary>
    /// Empty text, or text without @, is fake under all three rules. The other rows show that the
    /// prefix checks depend on case (Kiosk_ is fake, KIOSK_ is not) and on the domain (test_ at
    /// another domain is not fake). A bare anon counts only for segments, anon followed by a digit
    /// also counts as fake, and kiosk and bulksetup addresses are the ones excluded from segments.
    /// </summary>
    [Theory]
    [InlineData("", true, true, true)]
    [InlineData("no-at-sign", true, true, true)]
    [InlineData("Kiosk_1@corp.example", true, true, false)]
    [InlineData("farm_bulksetup@corp.example", true, true, false)]
    [InlineData("devTool9@corp.example", true, true, true)]
    [InlineData("test_a@corp.example", true, false, true)]
    [InlineData("anon@corp.example", false, false, true)]
    [InlineData("anon1@corp.example", true, false, true)]
    [InlineData("KIOSK_1@corp.example", false, false, false)]
    [InlineData("test_a@other.example", false, false, false)]
    [InlineData("ann@corp.example", false, false, false)]
    public void Strings_FakeEmailPatterns(string email, bool fake, bool fakeNonProd, bool fakeSegment)
    {
        Assert.Equal(fake, email.IsFakeEmail());
        Assert.Equal(fakeNonProd, email.IsFakeEmailForNonProd());
        Assert.Equal(fakeSegment, email.IsFakeEmailForSegment());
    }

    [Fact]
    public void Numbers_PluralAndPercentEdges()
    {
        // Negative and zero counts both take the plural wording.
        Assert.Equal("-1 items", (-1).ToCountWithPluralisation("item", "items"));
        Assert.Equal("0 files", 0.FormatCountWithPluralisation("{0} file", "{0} files"));
        // Zero against zero gives 0. A rise from zero is capped at int.MaxValue, where a division
        // by zero would otherwise occur. A fall from 3 to 1 is (1 − 3) / 3 = −66.7 percent,
        // rounded to −67.
        Assert.Equal(0, 0u.GetPercentIncreasedForCounts(0));
        Assert.Equal(int.MaxValue, 1u.GetPercentIncreasedForCounts(0));
        Assert.Equal(-67, 1u.GetPercentIncreasedForCounts(3));
    }

    [Fact]
    public void Lists_NullCountsAsEmpty_DistinctByIsDeferred()
    {
        // A null list counts as empty; a list that holds only a zero does not.
        Assert.True(((List<int>)null).IsNullOrEmpty());
        Assert.False(new List<int> { 0 }.IsNullOrEmpty());

        // DistinctBy is lazy: items added after the call are still seen when the result is
        // enumerated. Only the first even and the first odd value (2, then 1) are kept, so 3 and 4
        // are dropped.
        var source = new List<int> { 2 };
        var distinct = ListUtils.DistinctBy(source, i => i % 2);
        source.AddRange(new[] { 1, 3, 4 });
        Assert.Equal(new[] { 2, 1 }, distinct);
    }

    [Fact]
    public void Constants_IsoFormatNamePatternsUrlPatternAndJobTitleLengths()
    {
        // The seconds format writes no fraction and ends in a literal Z.
        Assert.Equal("2024-03-05T15:07:12Z", new DateTime(2024, 3, 5, 15, 7, 12, DateTimeKind.Utc)
            .ToString(DateTimeConstants.ISO8601UTCFormatSeconds, CultureInfo.InvariantCulture));
        // The general name pattern accepts hyphens, a typographic apostrophe and an en dash. The
        // person patterns reject braces and, for last names, Cyrillic letters.
        Assert.Matches(RegexConstants.NameRegex, "Ana-Mei O’Neil–Lee");
        Assert.DoesNotMatch(RegexConstants.PersonFirstNameRegex, "Ana{}");
        Assert.DoesNotMatch(RegexConstants.PersonLastNameRegex, "Ана Lee");
        // A URL without a scheme matches, but a space inside the host does not.
        Assert.Matches(RegexConstants.UrlRegex, "https://farm.example/a?b=1");
        Assert.Matches(RegexConstants.UrlRegex, "farm.example");
        Assert.DoesNotMatch(RegexConstants.UrlRegex, "https://not a link");
        // Every listed job title fits within the maximum job title length.
        Assert.All(JobTitleConstants.JobTitles, title => Assert.True(title.Length <= JobTitleConstants.MaxJobTitleLength, title));
    }

    [Fact]
    public void IncidentFields_BlankGivesEmpty_NamesParse_BadJsonThrows()
    {
        // Null, blank, empty and "[]" inputs all give an empty collection rather than null.
        Assert.Empty(IncidentJsonFieldUtils.DeserializeIncidentTypes(null));
        Assert.Empty(IncidentJsonFieldUtils.DeserializeInjuryTypes(" "));
        Assert.Empty(IncidentJsonFieldUtils.DeserializeLocationsOnBody(""));
        Assert.Empty(IncidentJsonFieldUtils.DeserializeContributingFactors("[]"));
        // Injury types can be read from names and numbers in the same array; the test expects 22
        // to read as Other.
        Assert.Equal(new[] { IncidentInjuryType.Burns, IncidentInjuryType.Other },
            IncidentJsonFieldUtils.DeserializeInjuryTypes("[\"Burns\", 22]"));
        // Truncated JSON throws a JsonException or a subtype of it.
        Assert.ThrowsAny<JsonException>(() => IncidentJsonFieldUtils.DeserializeIncidentTypes("[10,"));
    }

    [Theory]
    [InlineData(null)]
    [InlineData(" ")]
    public void IncidentTypes_BlankOtherTextUsesDescription(string otherType)
    {
        var types = new List<IncidentType> { IncidentType.NearMiss, IncidentType.Other };

        // With blank or null other text, Other falls back to the delegate's description like any
        // other type. An empty list gives an empty string.
        Assert.Equal("d:NearMiss, d:Other", types.GetIncidentTypeString(otherType, t => "d:" + t));
        Assert.Equal("", new List<IncidentType>().GetIncidentTypeString("x", t => "d:" + t));
    }

    [Fact]
    public async Task Debounce_EqualLaterValueLetsBothThrough()
    {
        // Two calls with the same value both resolve true; only a different later value makes the
        // earlier call give false.
        var debounce = new ValueSetDebounce<int>(50);

        var first = debounce.ShouldSet(3);
        var second = debounce.ShouldSet(3);

        Assert.Equal(new[] { true, true }, await Task.WhenAll(first, second));
    }

    [Fact]
    public void Flags_SingleClearsOnOneStop_MultiCountsStartsAndStops()
    {
        // RunningFlag keeps no count: starting an already running flag and then stopping it once
        // clears it.
        var flag = new RunningFlag(true);
        flag.Start();
        flag.Stop();
        Assert.False(flag);

        // MultiRunningFlag counts its starts, so two starts need two stops. The extra stop is also
        // counted: after it, a single start still leaves the flag not running.
        var multi = new MultiRunningFlag();
        multi.Start();
        multi.Start();
        multi.Stop();
        Assert.True(multi.IsRunning);
        multi.Stop();
        Assert.False(multi.IsRunning);
        multi.Stop();
        multi.Start();
        Assert.False(multi.IsRunning);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("x123")]
    [InlineData("o")]
    [InlineData("o12a")]
    [InlineData("O123")]
    public void Ids_DeobfuscateRejectsOtherText(string text)
    {
        // Each of these texts gives null rather than an exception, including a capital O prefix
        // and a prefix with nothing after it.
        Assert.Null(InsecureIdObfuscator.Deobfuscate(text));
    }

    [Theory]
    [InlineData(0L)]
    [InlineData(-5L)]
    [InlineData(long.MaxValue)]
    public void Ids_RoundTripAnyLong(long id)
    {
        // Zero, negative and maximum ids all survive a round trip.
        Assert.Equal(id, InsecureIdObfuscator.Deobfuscate(InsecureIdObfuscator.Obfuscate(id)));
    }

    [Fact]
    public void Notifications_OnlyUserEtdTypesShareAnIdAndOnlyTaskTypesAreTasks()
    {
        // The two user ETD types share one notification id, while the manager expiry type has
        // none.
        Assert.Equal(NotificationIdProvider.GetNotificationIdFromType(PushNotificationType.EtdUserWarning),
            NotificationIdProvider.GetNotificationIdFromType(PushNotificationType.EtdUserExpired));
        Assert.Null(NotificationIdProvider.GetNotificationIdFromType(PushNotificationType.EtdManagerExpired));

        // Exactly these three types count as task notifications, listed in enum order.
        var taskTypes = Enum.GetValues<PushNotificationType>().Where(PushNotificationTypeHelper.IsTaskNotificationType);
        Assert.Equal(new[] { PushNotificationType.TaskAssigned, PushNotificationType.TaskStateChanged,
            PushNotificationType.TaskCreatedForProperty }, taskTypes);
    }

    [Theory]
    [InlineData(null, "AU", true)]
    [InlineData(PropertySubscriptionLevel.Complete, "NZ", true)]
    [InlineData(PropertySubscriptionLevel.Enterprise, "NZ", false)]
    [InlineData(PropertySubscriptionLevel.Free, "nz", false)]
    [InlineData(PropertySubscriptionLevel.Free, "US", false)]
    [InlineData(PropertySubscriptionLevel.Free, null, false)]
    public void Subscriptions_ChangesOnlyBelowEnterpriseInNzAndAu(PropertySubscriptionLevel? level, string country, bool supported)
    {
        // The rows cover supported and unsupported cases. With no level at all in AU, changes are
        // supported, and Complete in NZ is supported too. Enterprise in NZ is not supported, and
        // neither is Free with a lower-case "nz", with "US" or with no country.
        Assert.Equal(supported, SubscriptionUtils.AreChangesSupported(level, country));
    }

    [Fact]
    public void TaskStatuses_CompletedAndArchivedAreDone()
    {
        // Only Completed and Archived count as completed.
        Assert.Equal(new[] { TaskStatus.Completed, TaskStatus.Archived },
            Enum.GetValues<TaskStatus>().Where(s => s.IsCompleted()));
    }

    [Fact]
    public void SuggestedReasons_RankInFixedOrderWithUnknownLast()
    {
        // A value outside the enum gets priority 100, so it sorts after every known reason.
        var ranked = Enum.GetValues<SuggestedPropertyReasonType>().Append((SuggestedPropertyReasonType)99)
            .OrderBy(r => r.Priority()).ToArray();

        Assert.Equal(new[] { SuggestedPropertyReasonType.PropertyAddress, SuggestedPropertyReasonType.PropertyName,
            SuggestedPropertyReasonType.PropertyIndustryId, SuggestedPropertyReasonType.PropertyLocationOverlap,
            SuggestedPropertyReasonType.EmailAddress, SuggestedPropertyReasonType.PhoneNumber,
            (SuggestedPropertyReasonType)99 }, ranked);
        Assert.Equal(100, ((SuggestedPropertyReasonType)99).Priority());
    }

    [Fact]
    public void Colors_EmptyInputHexQuirksAndBadText()
    {
        // Null parses the same as "transparent", and an empty string gives all four channels at
        // zero.
        Assert.Equal(Color.FromHtml("transparent"), Color.FromHtml(null));
        Assert.Equal(new Color(0, 0, 0, 0), Color.FromHtml(""));
        // Three-digit hex "f00" gives red 0, green 0x0F, blue 0. In "80FF0000" the leading 80 does
        // not become the alpha, so the colour is opaque red.
        Assert.Equal(new Color(0, 0x0F, 0, 255), Color.FromHex("f00"));
        Assert.Equal(new Color(255, 0, 0, 255), Color.FromHex("80FF0000"));
        // Alpha is packed in the top byte: 0x04010203 is alpha 4, red 1, green 2 and blue 3, and
        // packing that colour gives the same number back.
        Assert.Equal(new Color(1, 2, 3, 4), Color.FromArgb(0x04010203));
        Assert.Equal(0x04010203, new Color(1, 2, 3, 4).ToArgb());
        // An unknown colour name throws FormatException.
        Assert.Throws<FormatException>(() => Color.FromHtml("notacolour"));
    }

    [Theory]
    [InlineData(127, true)]
    [InlineData(128, false)]
    public void Colors_DarknessBoundaryIgnoresAlpha(byte grey, bool dark)
    {
        // Grey 127 counts as dark and 128 does not, even though alpha is 0.
        Assert.Equal(dark, new Color(grey, grey, grey, 0).IsDarkColor);
    }

    [Fact]
    public void Colors_EqualityAndHashFollowAllFourChannels()
    {
        var a = new Color(1, 2, 3, 4);

        // Equality and hash follow all four channels, so a change in alpha alone makes two colours
        // unequal. A colour is not equal to its hex string.
        Assert.True(a.Equals((object)new Color(1, 2, 3, 4)));
        Assert.Equal(a.GetHashCode(), new Color(1, 2, 3, 4).GetHashCode());
        Assert.NotEqual(a, new Color(1, 2, 3, 5));
        Assert.False(a.Equals("#010203"));
    }
}
