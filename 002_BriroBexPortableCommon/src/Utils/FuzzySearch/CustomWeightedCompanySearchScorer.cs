/*
 * Scores company names via BaseSearcher unweighted, with initials matching on and without the
 * cut-off that zeroes terms over 1.5× the candidate length.
 */
using FuzzySharp.SimilarityRatio.Scorer;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    public class CustomWeightedCompanySearchScorer : ScorerBase
    {
        private const double ScoreMultiplier = 1.0;
        private const double ScoreBonus = 0.0;

        override public int Score(string searchTerm, string candidateResult)
        {
            return BaseSearcher.Score(searchTerm, candidateResult, ScoreMultiplier, ScoreBonus, true, false);
        }
    }
}
