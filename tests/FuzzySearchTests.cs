/*
 * Exercises two property searchers over a small list of farms. SearchFarmProfiles takes the search
 * text, a result limit, a callback giving exact matches and a (skip, take) callback that loads
 * farms for fuzzy scoring. The tests vary those callbacks to show when each one is called and with
 * what arguments. PropertyAggregateSearcher is checked for listing each farm once, for reuse of
 * one instance across calls and for farms sharing a name. The scorers are checked against fixed
 * numbers.
 */
using BriroBex.Portable.Common.Utils.FuzzySearch;
using Xunit;

namespace Portable.Tests;

public class FuzzySearchTests
{
    /// <summary>
    /// This is a minimal IAddressedNamedFarmId, so the searchers can be fed plain objects.
    /// </summary>
    private class Farm : IAddressedNamedFarmId
    {
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public long FarmId { get; set; }
    }

    /// <summary>
    /// Tests that add farms copy this static list first, so it stays the same for every test.
    /// </summary>
    private static readonly List<IAddressedNamedFarmId> Farms = new()
    {
        new Farm { FarmId = 1, Name = "Green Valley Dairy", Address = "12 Ridge Road, Hamilton" },
        new Farm { FarmId = 2, Name = "Sunny Hills Orchard", Address = "4 Coast Highway, Nelson" },
        new Farm { FarmId = 3, Name = "Riverbend Station", Address = "88 River Lane, Gore" },
    };

    [Fact]
    public void SearchFarmProfiles_FindsMisspelledNameAfterExactMatches()
    {
        // The exact-match callback returns nothing, so the result comes only from the fuzzy pass
        // over Farms, which must rank "Sunny Hills Orchard" first despite the missing l.
        var results = new HybridPropertySearcher().SearchFarmProfiles(
            "Sunny Hils", 5, _ => new List<IAddressedNamedFarmId>(), (skip, take) => Farms,
            doFasterSearch: false, noPrioritySubset: true);

        Assert.Equal(2, results.First().FarmId);
    }

    [Fact]
    public void AggregateSearcher_ListsAFarmFoundByNameAndAddressOnce()
    {
        var searcher = new PropertyAggregateSearcher();
        Assert.Equal(new long[] { 2 }, searcher.FindPropertiesForSearchTerm("coast farm", Farms).Select(f => f.FarmId));
        // Farm 4 matches on both its name and its address, yet it must appear once in the next
        // result, ahead of farm 2.
        var farms = new List<IAddressedNamedFarmId>(Farms) { new Farm { FarmId = 4, Name = "Coast Farm", Address = "Coast Farm Road" } };

        // the same cache slot, now with a farm added
        Assert.Equal(new long[] { 4, 2 }, searcher.FindPropertiesForSearchTerm("coast farm", farms).Select(f => f.FarmId));
        // An empty search term gives no results even when farms are available.
        Assert.Empty(new PropertyAggregateSearcher().FindPropertiesForSearchTerm("", farms));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AggregateSearcher_ReturnsEveryFarmSharingAName(bool fastSearch)
    {
        // Farm 5 copies farm 1's name, so both must be returned in either search mode; ordering by
        // id keeps the assertion independent of score order.
        var farms = new List<IAddressedNamedFarmId>(Farms) { new Farm { FarmId = 5, Name = "Green Valley Dairy", Address = "1 Other Road" } };

        Assert.Equal(new long[] { 1, 5 }, new PropertyAggregateSearcher().FindPropertiesForSearchTerm("green valley dairy", farms, fastSearch: fastSearch)
            .Select(f => f.FarmId).OrderBy(id => id));
    }

    [Fact]
    public void SearchFarmProfiles_LocalSubsetAfterWholeSetSearchesOnlyTheLocalFarms()
    {
        var searcher = new HybridPropertySearcher();
        var noExact = new List<IAddressedNamedFarmId>();
        // With noPrioritySubset true, the loader's whole list is scored and only farm 2 passes.
        Assert.Equal(2, searcher.SearchFarmProfiles("Sunny Hils", 5, _ => noExact, (skip, take) => Farms, false, noPrioritySubset: true).Single().FarmId);

        // The same searcher is called again, but with noPrioritySubset false and
        // maxDistantSearchCount 0 only the local page, holding just farm 1, is searched, so the
        // earlier hit on farm 2 does not reappear.
        var local = searcher.SearchFarmProfiles("Sunny Hils", 5, _ => noExact, (skip, take) => Farms.Take(1).ToList(), false, noPrioritySubset: false, maxDistantSearchCount: 0);

        Assert.Empty(local);
    }

    [Theory]
    [InlineData("river lane", false, "3")] // found by address
    [InlineData("river lane", true, "")] // the faster search scores names only
    [InlineData("sunny hils", true, "2")]
    public void SearchFarmProfiles_FasterSearchScoresNamesOnly(string search, bool faster, string expectedIds)
    {
        var results = new HybridPropertySearcher().SearchFarmProfiles(
            search, 5, _ => new List<IAddressedNamedFarmId>(), (skip, take) => Farms, doFasterSearch: faster, noPrioritySubset: true);

        // Ids are joined with spaces, so an empty result compares equal to the expected "".
        Assert.Equal(expectedIds, string.Join(" ", results.Select(f => f.FarmId)));
    }

    [Theory]
    [InlineData(0, -1, "0+1 1+-1", "3")] // nothing found locally: the distant set starts after the local one
    [InlineData(0, 0, "0+1", "")]
    [InlineData(1, -1, "0+1", "10")] // any exact match skips the distant pass
    [InlineData(4, -1, "", "10 11 12 13")] // 4 of 5 exact: no fuzzy search at all
    public void SearchFarmProfiles_LocalThenDistantSubset(int exactCount, int maxDistant, string expectedCalls, string expectedIds)
    {
        // This list records each (skip, take) request, so the test can assert how many pages were
        // loaded and where each began.
        var calls = new List<string>();
        // Builds exactCount placeholder farms with ids counting up from 10; they are what the
        // exact-match callback returns.
        var exact = Enumerable.Range(10, exactCount).Select(i => (IAddressedNamedFarmId)new Farm { FarmId = i, Name = "x", Address = "x" }).ToList();

        var results = new HybridPropertySearcher().SearchFarmProfiles("Riverbnd", 5, _ => exact, (skip, take) =>
        {
            calls.Add($"{skip}+{take}");
            // The first page (skip 0) holds only farm 1, and any later page holds farms 2 and 3,
            // so "Riverbnd" can reach farm 3 only through the distant pass.
            return skip == 0 ? Farms.Take(1).ToList() : Farms.Skip(1).ToList();
        }, doFasterSearch: false, noPrioritySubset: false, maxDistantSearchCount: maxDistant, localCount: 1);

        // Worked row one: there is no exact match, so the local page is requested as 0+1; nothing
        // there scores, so a second page starts at skip 1 with take -1, the maxDistant value
        // passed in, and finds farm 3. With maxDistant 0 no second call is made.
        Assert.Equal(expectedCalls, string.Join(" ", calls));
        Assert.Equal(expectedIds, string.Join(" ", results.Select(f => f.FarmId)));
    }

    [Fact]
    public void Scorers_ExactLengthCutoffInitialsAndEditDistance()
    {
        var name = new CustomWeightedPropertyNameSearchScorer();
        var company = new CustomWeightedCompanySearchScorer();

        Assert.Equal(1000, name.Score("GORE", "GORE"));
        Assert.Equal(0, name.Score("GREEN VALLEY", "GREEN")); // term over 1.5 times the candidate
        // For the same pair, the company scorer still gives a nonzero score.
        Assert.NotEqual(0, company.Score("GREEN VALLEY", "GREEN"));
        Assert.Equal(95, company.Score("GVD", "GREEN VALLEY DAIRY")); // initials
        // 57 fits 100 * (1 - 3/7) = 57.14 brought to a whole number, where 7 is the length of the
        // longer string.
        Assert.Equal(57, BaseSearcher.LevenshteinScore("kitten", "sitting")); // 3 edits over 7 characters
    }
}
