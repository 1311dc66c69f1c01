/*
 * Scores property names through BaseSearcher's defaults: unweighted, no initials matching, and a
 * search term over 1.5 times the candidate's length scores 0.
 */
using FuzzySharp.SimilarityRatio.Scorer;
using FuzzySharp;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    public class CustomWeightedPropertyNameSearchScorer : ScorerBase
    {
        private const double NameScoreMultiplier = 1.0;
        private const double NameScoreBonus = 0.0;

        override public int Score(string searchTerm, string candidateResult)
        {
            return BaseSearcher.Score(searchTerm, candidateResult, NameScoreMultiplier, NameScoreBonus);
        }
    }
}
