/*
 * Checks the ordinary results of the common helpers for phones, names, rate limits, text and
 * numbers, time, ids, notifications and colours, with one area per test. Each test builds its own
 * limiter, debounce or flag, so no state passes between tests and they can run in any order.
 */
using BriroBex.Portable.Common.DataEnums;
using BriroBex.Portable.Common.DataEnums.Subscription;
using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Models;
using BriroBex.Portable.Common.Utils;
using BriroBex.Portable.Common.Utils.Progress;
using Xunit;
using TaskStatus = BriroBex.Portable.Common.Enums.Tasks.TaskStatus;

namespace Portable.Tests;

public class CommonJobTests
{
    [Fact]
    public void Phone_FormatsSplitsAndMasks()
    {
        // The expected result drops brackets, hyphens and spaces, reads the 00 prefix as +, drops
        // the national 0, and joins the country code and the number with a single space.
        Assert.Equal("+44 7700900123", "(0044) 07700 900-123".FormatPhoneNumber());
        Assert.True(PhoneUtils.FormatPhoneNumberIfPossible("+64 21 555 1234", out var formatted));
        Assert.Equal("+64 215551234", formatted);
        Assert.Equal("+64", PhoneUtils.GetCountryCodeFromPhoneNumber(formatted));
        Assert.Equal("215551234", PhoneUtils.GetNationalNumberFromPhoneNumber(formatted));
        // The two-part form gives the same text as the full number above, even though both parts
        // carry a leading 0.
        Assert.Equal("+64 215551234", PhoneUtils.FormatPhoneNumber("064", "021-555 1234"));
        // Masking keeps the country code and the last three digits; eight stars stand in for the
        // six hidden digits of 215551234.
        Assert.Equal("+64 ********234", PhoneUtils.PartiallyHidePhoneNumber(formatted));
    }

    [Fact]
    public void Names_SplitInitialsAndMask()
    {
        // Surrounding spaces are trimmed, and everything after the first word, including the
        // particle "de", goes into the last name.
        NameUtils.GetFirstAndLastFromFullName(" Ann de Vries ", out var first, out var last);

        Assert.Equal(("Ann", "de Vries"), (first, last));
        Assert.Equal("Ann", NameUtils.GetFirstNameFromFullName("Ann de Vries"));
        Assert.Equal("de Vries", NameUtils.GetLastNameFromFullName("Ann de Vries"));
        // "de" contributes no letter, so the initials are "AV", not "AdV".
        Assert.Equal("AV", NameUtils.GetInitials("Ann de Vries"));
        // The first and last letters stay; each of the three middle letters of "Vries" becomes a
        // star.
        Assert.Equal("V***s", NameUtils.MaskName("Vries"));
    }

    [Fact]
    public void RateLimits_BlockPastTheLimitPerBaseEmailAndPerId()
    {
        // With a limit of two, a single record still passes. The dotted, tagged variant counts
        // against the same base email, so after a second variant is recorded, the check fails. The
        // same local part at another domain keeps its own count.
        var byEmail = new RateLimitPerBaseEmail(2);
        byEmail.RecordRequest("ann.smith@x.com");
        Assert.True(byEmail.CheckRequest("a.n.n.smith+other@x.com"));
        byEmail.RecordRequest("annsmith+news@x.com");
        Assert.False(byEmail.CheckRequest("ann.smith@x.com"));
        Assert.True(byEmail.CheckRequest("ann.smith@y.com"));

        // Counts are kept per id: two records block id 7, while id 8 still passes.
        var byId = new RateLimitPerId(2);
        byId.RecordRequest(7);
        Assert.True(byId.CheckRequest(7));
        byId.RecordRequest(7);
        Assert.False(byId.CheckRequest(7));
        Assert.True(byId.CheckRequest(8));
    }

    [Fact]
    public void StringNumberAndListHelpers_ShapeText()
    {
        Assert.Equal("hello", "  hello ".TrimIfNotNull());
        // The suffix is added after the four kept characters, so the result is seven characters
        // long, which is longer than the limit.
        Assert.Equal("Farm...", "Farmhouse".TruncateWithSuffix(4));
        Assert.Equal("Farm", "Farmhouse".Truncate(4));
        // Left with a count larger than the string returns the whole string instead of throwing.
        Assert.Equal("Abc", "abc".Left(5).Capitalize());
        // The filter is trimmed and compared without regard to case.
        Assert.True("Green Valley".MatchesFilter(" valley "));
        Assert.Equal("2 items", 2.ToCountWithPluralisation("item", "items"));
        Assert.Equal("1 file", 1.FormatCountWithPluralisation("{0} file", "{0} files"));
        Assert.Equal("cows", StringUtils.Pluralisation(0, "cow", "cows"));
        // The receiver is the new count and the argument the old one: 150 against 100 is (150 −
        // 100) / 100, a 50 percent rise.
        Assert.Equal(50, 150u.GetPercentIncreasedForCounts(100));
        Assert.True(new List<int>().IsNullOrEmpty());
        // The first element for each key wins: "ab" and "ac" share 'a', so "ac" is dropped.
        Assert.Equal(new[] { "ab", "b" }, ListUtils.DistinctBy(new[] { "ab", "ac", "b" }, s => s[0]));
    }

    [Fact]
    public void IncidentFields_ReadJsonAndJoinTypeTexts()
    {
        var types = IncidentJsonFieldUtils.DeserializeIncidentTypes("[10, 80]");

        Assert.Equal("Injury, Hail", types.GetIncidentTypeString("Hail", t => t.ToString()));
    }

    [Fact]
    public async Task ClockDebounceAndFlags_Work()
    {
        // The stamp is compared as text with one taken just before. This works because
        // yyyyMMddHHmmssfff sorts in time order, and the test relies on the stamp using that same
        // fixed-width form.
        var before = DateTime.UtcNow.ToString("yyyyMMddHHmmssfff");
        var stamp = DateTimeUtils.GetUtcTimeStamp();
        Assert.InRange(string.CompareOrdinal(stamp, before), 0, int.MaxValue);
        var clock = new DateTimeProvider();
        var local = clock.GetNow();
        Assert.Equal(local, clock.ToLocal(clock.ToUniversalUtc(local)));
        Assert.Equal(DateTimeKind.Utc, clock.GetNowUtc().Kind);

        // Two different values within 100 ms: the earlier call resolves false and the later one
        // true, so only the last value of the burst is set.
        var debounce = new ValueSetDebounce<string>(100);
        var first = debounce.ShouldSet("c");
        var second = debounce.ShouldSet("co");
        Assert.Equal(new[] { false, true }, await Task.WhenAll(first, second));

        // The flags convert to bool, which lets Assert.True take them directly.
        var flag = new RunningFlag();
        flag.Start();
        Assert.True(flag);
        var multi = new MultiRunningFlag();
        multi.Start();
        Assert.True(multi);
    }

    [Fact]
    public void IdsNotificationsAndSubscriptions_Work()
    {
        var obfuscated = InsecureIdObfuscator.Obfuscate(12345);

        Assert.StartsWith("o", obfuscated);
        Assert.NotEqual("o12345", obfuscated);
        Assert.Equal(12345, InsecureIdObfuscator.Deobfuscate(obfuscated));
        // The id for this type is pinned to a fixed value.
        Assert.Equal(4543556, NotificationIdProvider.GetNotificationIdFromType(PushNotificationType.EtdUserWarning));
        Assert.True(PushNotificationTypeHelper.IsTaskNotificationType(PushNotificationType.TaskAssigned));
        Assert.True(SubscriptionUtils.AreChangesSupported(PropertySubscriptionLevel.Core, "NZ"));
        Assert.True(TaskStatus.Completed.IsCompleted());
        var reasons = new[] { SuggestedPropertyReasonType.PhoneNumber, SuggestedPropertyReasonType.PropertyAddress };
        // A lower Priority ranks first, so the property address comes before the phone number.
        Assert.Equal(SuggestedPropertyReasonType.PropertyAddress, reasons.OrderBy(r => r.Priority()).First());
    }

    [Fact]
    public void Colors_ParseNamesAndHexAndPack()
    {
        var red = Color.FromHtml("Red");

        // Parsing a name and parsing hex give equal colours. The constructor takes red, green,
        // blue and then alpha, and ARGB packs alpha in the top byte, so opaque red is 0xFFFF0000.
        Assert.Equal(Color.FromHex("#FF0000"), red);
        Assert.Equal(new Color(255, 0, 0, 255), red);
        Assert.Equal("#FF0000", red.ToHex());
        Assert.Equal(red, Color.FromArgb(red.ToArgb()));
        Assert.Equal(unchecked((int)0xFFFF0000), red.ToArgb());
        Assert.Equal(new Color(0x12, 0x34, 0x56, 0xFF), Color.FromHtml("#123456"));
        // Navy falls below the darkness threshold.
        Assert.True(Color.FromHtml("navy").IsDarkColor);
    }
}
