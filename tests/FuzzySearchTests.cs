using BriroBex.Portable.Common.Utils.FuzzySearch;
using Xunit;

namespace Portable.Tests;

public class FuzzySearchTests
{
    private class Farm : IAddressedNamedFarmId
    {
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public long FarmId { get; set; }
    }

    private static readonly List<IAddressedNamedFarmId> Farms = new()
    {
        new Farm { FarmId = 1, Name = "Green Valley Dairy", Address = "12 Ridge Road, Hamilton" },
        new Farm { FarmId = 2, Name = "Sunny Hills Orchard", Address = "4 Coast Highway, Nelson" },
        new Farm { FarmId = 3, Name = "Riverbend Station", Address = "88 River Lane, Gore" },
    };

    [Fact]
    public void SearchFarmProfiles_FindsMisspelledNameAfterExactMatches()
    {
        var results = new HybridPropertySearcher().SearchFarmProfiles(
            "Sunny Hils", 5, _ => new List<IAddressedNamedFarmId>(), (skip, take) => Farms,
            doFasterSearch: false, noPrioritySubset: true);

        Assert.Equal(2, results.First().FarmId);
    }
}
