/*
 * Scores address matches via BaseSearcher with a small boost, a raw 80 becoming round(80 × 1.02 +
 * 1) = 83; initials matching is off.
 */
using FuzzySharp.SimilarityRatio.Scorer;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    public class CustomWeightedAddressSearchScorer : ScorerBase
    {
        private const double AddressScoreMultiplier = 1.02;
        private const double AddressScoreBonus = 1.0;

        override public int Score(string searchTerm, string candidateResult)
        {
            return BaseSearcher.Score(searchTerm, candidateResult, AddressScoreMultiplier, AddressScoreBonus, false);
        }
    }
}
