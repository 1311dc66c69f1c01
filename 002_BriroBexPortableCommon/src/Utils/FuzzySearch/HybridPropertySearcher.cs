using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    /// <summary>
    /// Combines an exact-match lookup with fuzzy name and address matching over a local subset and
    /// then a distant subset, returning early at each stage once enough results are found or
    /// cancellation is requested.
    /// </summary>
    public class HybridPropertySearcher
    {
        private readonly PropertyAggregateSearcher _propertyAggregateSearcher = new PropertyAggregateSearcher();

        private const int FullUnprioritesedCacheNo = 0;
    
        /// <summary>
        /// HighPriorityCacheNo shares slot 0 with FullUnprioritesedCacheNo, so the slot is rebuilt
        /// whenever the other set is searched.
        /// </summary>
        private const int HighPriorityCacheNo = 0;
        private const int LowPriorityCacheNo = 1;

        /// <summary>
        /// With numResults 20, 16 exact matches are enough to skip fuzzy search entirely.
        /// </summary>
        private const double EnoughExactMatchesPercent = 0.8;
        /// <summary>
        /// With numResults 20, 8 combined results after the local pass are enough to skip the
        /// distant pass.
        /// </summary>
        private const double EnoughHighFuzzyMatchesPercent = 0.4;

        /// <summary>
        /// Blocks on the async version, so both delegates run synchronously and are wrapped with
        /// Task.FromResult.
        /// </summary>
        public List<IAddressedNamedFarmId> SearchFarmProfiles(string searchValue, int numResults, Func<string, List<IAddressedNamedFarmId>> getExactMatches, Func<int, int, List<IAddressedNamedFarmId>> getPrioritySubsetWithSkipTake, bool doFasterSearch, bool noPrioritySubset,
            int maxDistantSearchCount = -1, int localCount = 1000, CancellationToken ct = default) => SearchFarmProfilesAsync(searchValue, numResults, s => Task.FromResult(getExactMatches(s)), (skip, take) => Task.FromResult(getPrioritySubsetWithSkipTake(skip, take)), doFasterSearch, noPrioritySubset, maxDistantSearchCount, localCount, ct).GetAwaiter().GetResult();

        public async Task<List<IAddressedNamedFarmId>> SearchFarmProfilesAsync(string searchValue, int numResults, Func<string, Task<List<IAddressedNamedFarmId>>> getExactMatches, Func<int, int, Task<List<IAddressedNamedFarmId>>> getPrioritySubsetWithSkipTake, bool doFasterSearch, bool noPrioritySubset,
            int maxDistantSearchCount = -1, int localCount = 1000, CancellationToken ct = default)
        {
            // Exact matches use the upper-cased term with ignored characters kept, while fuzzy
            // matching uses the stripped term.
            var searchValueUpper = searchValue.ToUpper().Trim();
            var searchValueNoIgnoredCharacters = SearchHelper.RemoveIgnoredCharacters(searchValueUpper);
            List<IAddressedNamedFarmId> exactMatches = await getExactMatches(searchValueUpper);
            if (exactMatches.Count >= numResults * EnoughExactMatchesPercent || ct.IsCancellationRequested)
            {
                // we don't need any additional results, all (most of) our search term has been found in full, and in the correct order, so limit results to this
                // or if cancelled, return exact matches (low coro search should not update, but high could be a new search!)
                return exactMatches;
            }

            // A copy is taken so exactMatches stays unchanged and can still be returned on
            // cancellation after fuzzy results have been merged in.
            var combinedMatches = exactMatches.ToList();
            if (noPrioritySubset)
            {
                // A take of -1 is passed to request the whole set, which is searched without
                // splitting into local and distant parts.
                List<IAddressedNamedFarmId> allFarms = await getPrioritySubsetWithSkipTake(0, -1);
                if (ct.IsCancellationRequested)
                {
                    // again: exit
                    return exactMatches;
                }
                List<IAddressedNamedFarmId> results = _propertyAggregateSearcher.FindPropertiesForSearchTerm(searchValueNoIgnoredCharacters, allFarms, FullUnprioritesedCacheNo, numResults, doFasterSearch).ToList();
                Union(combinedMatches, results);
                return combinedMatches;
            }
            
            List<IAddressedNamedFarmId> localSet = await getPrioritySubsetWithSkipTake(0, localCount);
            // A null or empty local set returns before any distant search, even when
            // maxDistantSearchCount would allow one.
            if (localSet is null || !localSet.Any() || ct.IsCancellationRequested) return combinedMatches;
            var localResultsPropertyModels = _propertyAggregateSearcher.FindPropertiesForSearchTerm(searchValueNoIgnoredCharacters, localSet, HighPriorityCacheNo, numResults, doFasterSearch).ToList();
            Union(combinedMatches, localResultsPropertyModels);

            // Any exact match at all stops the distant pass, as does a maxDistantSearchCount of 0;
            // the default of -1 lets the distant search go ahead.
            if (exactMatches.Any() || combinedMatches.Count >= numResults * EnoughHighFuzzyMatchesPercent || maxDistantSearchCount == 0 || ct.IsCancellationRequested)
            {
                // did we find a lot of exact matches with the high priority lists? we don't need to lower quality low priority results, as we already have a good set of high quality highSearchResults
                // but maybe a few distant results.
                return combinedMatches;
            }

            // The skip starts at localCount so the distant set does not overlap the local one,
            // provided the source gives a stable order.
            List<IAddressedNamedFarmId> distantSet = await getPrioritySubsetWithSkipTake(localCount, maxDistantSearchCount); //start after the local set so that we dont research a result already found in the local search
            if (ct.IsCancellationRequested) return combinedMatches;
            var distantResultsPropertyModels = _propertyAggregateSearcher.FindPropertiesForSearchTerm(searchValueNoIgnoredCharacters, distantSet, LowPriorityCacheNo, numResults, doFasterSearch).ToList();
            Union(combinedMatches, distantResultsPropertyModels);
            return combinedMatches;
        }

        /// <summary>
        /// Appends to list1 the items from list2 whose FarmId is not already present, keeping
        /// list1's order first; each check scans the whole list, so this is quadratic.
        /// </summary>
        private void Union(List<IAddressedNamedFarmId> list1, List<IAddressedNamedFarmId> list2)
        {
            foreach (var match in list2)
            {
                if (list1.All(fp => fp.FarmId != match.FarmId))
                {
                    list1.Add(match);
                }
            }
        }
    }
}
