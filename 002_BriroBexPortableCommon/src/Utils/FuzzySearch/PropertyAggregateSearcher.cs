using System.Collections.Generic;
using FuzzySharp;
using System.Linq;
using System.Collections.Immutable;
using System.Text;
using FuzzySharp.SimilarityRatio;
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    /// <summary>
    /// Keeps upper-cased name and address lists per cache slot, rebuilt whenever the slot is given a
    /// property list other than the one it was built from.
    /// </summary>
    public class PropertyAggregateSearcher
    {
        private List<List<string>> _relevantPropertyNameLists = new List<List<string>>();
        private List<List<string>> _relevantPropertyAddressLists = new List<List<string>>();
        private List<List<IAddressedNamedFarmId>> _cachedPropertyLists = new List<List<IAddressedNamedFarmId>>();
        private const int NameCutOff = 50;
        private const int AddressCutOff = 60;



        /// <summary>
        /// An empty or null term returns no results without filling the cache.
        /// </summary>
        public IEnumerable<IAddressedNamedFarmId> FindPropertiesForSearchTerm(string searchText, IList<IAddressedNamedFarmId> allProperties, int cacheNo = 0, int numResults = 20, bool fastSearch = false)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                return new List<IAddressedNamedFarmId>();
            }

            var searchTextUpper = searchText.ToUpperInvariant().TrimStart(' ');

            RefreshCacheIfDifferentCacheNo(allProperties, cacheNo);

            if (fastSearch)
            {

                return FastSearch(allProperties, cacheNo, numResults, searchTextUpper);
            }
            else
            {
                return Search(allProperties, cacheNo, numResults, searchTextUpper);
            }
        }

        private List<IAddressedNamedFarmId> Search(IList<IAddressedNamedFarmId> allProperties, int cacheNo, int numResults, string searchTextUpper)
        {
            //run fuzzy search string on the list of names
            var fuzzySearchedNames = Process.ExtractTop(searchTextUpper, _relevantPropertyNameLists[cacheNo], s => s, ScorerCache.Get<CustomWeightedPropertyNameSearchScorer>(), numResults, NameCutOff).ToList(); //count default is 5 if not provided
            var fuzzySearchedAddresses = Process.ExtractTop(searchTextUpper, _relevantPropertyAddressLists[cacheNo], s => s, ScorerCache.Get<CustomWeightedAddressSearchScorer>(), numResults, AddressCutOff).ToList(); //count default is 5 if not provided

            // A property found by both name and address keeps only its name score, because the
            // name entries are merged first.
            return MatchResultsBackToData(allProperties, fuzzySearchedNames, fuzzySearchedAddresses).OrderByDescending(fp => fp.Item2).Select(fp => fp.Item1).ToList();
        }

        private static List<(IAddressedNamedFarmId, int)> MatchResultsBackToData(IList<IAddressedNamedFarmId> allProperties, List<FuzzySharp.Extractor.ExtractedResult<string>> fuzzySearchedNames, List<FuzzySharp.Extractor.ExtractedResult<string>> fuzzySearchedAddresses)
        {
            //match to full property objects - by index, as the cached lists follow allProperties, so
            //properties that share the same upper-cased name are each returned
            var propertyModelsWithNameScores = fuzzySearchedNames.Select(name => (allProperties[name.Index], name.Score)).ToList();
            var propertyModelsWithAddressScores = fuzzySearchedAddresses.Select(address => (allProperties[address.Index], address.Score)).ToList();

            return UnionById(propertyModelsWithNameScores, propertyModelsWithAddressScores); //each can return duplicates
        }

        private static List<(IAddressedNamedFarmId, int)> UnionById(List<(IAddressedNamedFarmId, int)> propertyModelsWithNameScores, List<(IAddressedNamedFarmId, int)> propertyModelsWithAddressScores)
        {
            // This is the same list object as the name list, so the name list is changed in place.
            var propertyModelsWithIds = propertyModelsWithNameScores;
            foreach (var propertyModel in propertyModelsWithAddressScores)
            {
                if (propertyModelsWithIds.All(fp => fp.Item1.FarmId != propertyModel.Item1.FarmId))
                {
                    propertyModelsWithIds.Add(propertyModel);
                }
            }

            return propertyModelsWithIds;
        }

        private List<IAddressedNamedFarmId> FastSearch(IList<IAddressedNamedFarmId> allProperties, int cacheNo, int numResults, string searchTextUpper)
        {
            //run fuzzy search string on the list of names
            var fuzzySearchedNames = Process.ExtractTop(searchTextUpper, _relevantPropertyNameLists[cacheNo], s => s, ScorerCache.Get<FastPropertyNameScorer>(), numResults, NameCutOff).ToList(); //count default is 5 if not provided

            //match to full property objects
            var propertyModelsWithNameScores = fuzzySearchedNames.Select(name => (allProperties[name.Index], name.Score)).ToList();

            // Fast mode scores names only and ignores addresses entirely.
            return propertyModelsWithNameScores.OrderByDescending(fp => fp.Item2).Select(fp => fp.Item1).ToList();
        }


        private void RefreshCacheIfDifferentCacheNo(IList<IAddressedNamedFarmId> allProperties, int cacheNo)
        {
            // A slot is created only when the count is at or below cacheNo, so numbers must be
            // used in order from 0 or the index used later will not match the slot that was added.
            if (_relevantPropertyNameLists.Count <= cacheNo) //because this is a new collection of properties - remake the cache!
            {
                var uppercaseNames = allProperties.Select(c => c.Name.ToUpperInvariant()).ToList();
                var uppercaseAddresses = allProperties.Select(c => c.Address.ToUpperInvariant()).ToList();

                _relevantPropertyNameLists.Add(uppercaseNames);
                _relevantPropertyAddressLists.Add(uppercaseAddresses);
                _cachedPropertyLists.Add(allProperties.ToList());
            }
            else if (!_cachedPropertyLists[cacheNo].SequenceEqual(allProperties)) //the properties changed since this slot was built - remake it
            {
                _relevantPropertyNameLists[cacheNo] = allProperties.Select(c => c.Name.ToUpperInvariant()).ToList();
                _relevantPropertyAddressLists[cacheNo] = allProperties.Select(c => c.Address.ToUpperInvariant()).ToList();
                _cachedPropertyLists[cacheNo] = allProperties.ToList();
            }
        }
    }
    
     public static class SearchHelper
    {
        public static string RemoveIgnoredCharacters(string str)
        {
            if (str == null) return "";
            var sb = new StringBuilder { Capacity = str.Length };
            foreach (var c in str)
            {
                // ’ characters were breaking this search
                //Huge amounts of UK names have this character for a possesive apostrophe. We should remove it before matching to create an improved match.
                if (c is not '’' and not '‘' and not '\'' and not '[' and not ']') sb.Append(c);
            }

            return sb.ToString();
        }
    }
}
