/*
 * Scores property names with one ratio: after BaseSearcher's empty and exact-match checks (exact
 * scores 1000, no length cut-off), it takes Fuzz.Ratio scaled by 0.8, so a ratio of 90 returns 72.
 */
using System;
using FuzzySharp;
using FuzzySharp.SimilarityRatio.Scorer;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    public class FastPropertyNameScorer : ScorerBase
    {
        private const double SearchTermTooLongCutOff = 1.5;
        private const double BaseScale = 0.8;

        override public int Score(string searchTerm, string candidateResult)
        {
            if (BaseSearcher.EarlyExclusions(searchTerm, candidateResult, false, out _, out _, out var score))
            {
                return score;
            }
            else
            {
                return (int)Math.Round(Fuzz.Ratio(searchTerm, candidateResult) * BaseScale);
            }
        }
    } 
}
