using FuzzySharp;
using System;
using System.Linq;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{ /// <summary>
  /// Used as a base for other searchers, contains methods for common strategies
  /// Make sure you benchmark any modifications to verify the improvement
  /// </summary>
    public static class BaseSearcher
    {
        /// <summary>
        /// Static cache shared by all callers and not synchronised.
        /// </summary>
        private static string _lastSearchString;
        private static Levenshtein _levenshtein;
        /// <summary>
        /// TokenScale and BaseScale add up to 0.98, so the combined token score stays a little
        /// below a perfect token match.
        /// </summary>
        private const double TokenScale = 0.88;
        private const double BaseScale = 0.10;
        private const double SearchTermTooLongCutOff = 1.5;
        private const int OverlyHighScore = 1000;

        /// <summary>
        /// Returns a score (between 0 - 100, or up to 1000 for an exact match) for how closely the underlying arrays match
        /// </summary>
        /// <param name="searchTerm">INPUT: Base string for matching against collection</param>
        /// <param name="candidateResult">Input: A single candidate result from the candidates to match against</param>
        /// <param name="scoreMultiplier">Input: A multiplier to influence matching (1.01x is double weighted, etc.)</param>
        /// <param name="scoreBonus">Input: A simple offset to score.  (+0.01 is double weighting)</param>
        /// <param name="doInitials">Input: If true will do matching based on the input being initials (ab is a match for ...ab...)</param>
        /// <param name="hasSearchTermCutOff">Input: If true reject results that are much shorter than the candidate
        /// input: "SearchTerm",  candidate "short" would score 0
        /// input: "SearchTerm", candidate "shortertermsearch" would score somewhere weighted on match quality
        /// </param>
        public static int Score(string searchTerm,
            string candidateResult,
            double scoreMultiplier,
            double scoreBonus,
            bool doInitials = false,
            bool hasSearchTermCutOff = true)
        {
            if (EarlyExclusions(searchTerm, candidateResult, hasSearchTermCutOff, out var searchTermLength, out var candidateResultLength, out var score))
            {
                return score;
            }

            // Holds the longer length divided by the shorter. Early exclusions guarantee that
            // neither length is zero.
            double lenRatio = Math.Max(searchTermLength, candidateResultLength) / (double)Math.Min(searchTermLength, candidateResultLength);
            var levenshteinScore = LevenshteinScore(searchTerm, candidateResult);
            var containsScore = ContainsMatcher(searchTerm, candidateResult);
            var tokenSearchRatio = Fuzz.TokenSetRatio(searchTerm, candidateResult);
            var combinedTokenScore = tokenSearchRatio * TokenScale + levenshteinScore * BaseScale;

            var initialsScore = doInitials ? InitialsMatcher(searchTerm, candidateResult, searchTermLength,
            candidateResultLength, lenRatio) : 0;

            // Takes the best of the strategies, then applies the caller's weighting. For example,
            // a best score of 80 × 1.02 + 1 rounds to 83.
            return (int)Math.Round(new double[]{levenshteinScore, containsScore, combinedTokenScore, initialsScore}.Max() * scoreMultiplier + scoreBonus);
        }

        /// <summary>
        /// Quickly exclude unmatched results and get us some values for later use
        /// In performance testing, these early exclusions save a significant amount of time by avoiding lengthy 'does not match' casees from a small change to "matching Strings"
        /// </summary>
        public static bool EarlyExclusions(string searchTerm, string candidateResult, bool hasSearchTermCutOff, out int searchTermLength, out int candidateResultLength, out int score)
        {
            searchTermLength = searchTerm.Length; // Making each of these a variable allows us to pass some values back to the main Score method if needed
            candidateResultLength = candidateResult.Length;
            // With the cutoff on, a search term more than 1.5 times longer than the candidate
            // scores 0. For example, a 10-character term against a 6-character candidate.
            if (searchTermLength == 0 || candidateResultLength == 0 || (hasSearchTermCutOff && searchTermLength > candidateResultLength * SearchTermTooLongCutOff))
            {
                score = 0;
                return true;
            }
            else if (searchTerm == candidateResult)
            {
                score = OverlyHighScore;
                return true;
            }

            score = 0;
            return false;
        }

        /// <summary>
        /// Preconfigured Levenshtein score based on input
        /// Looks up how many edits between strings: abc --> axc is 1
        /// longer results will have a lower score, so compares ab with abc for instance
        /// 
        /// benchmarking indicates this is the slowest step in the pipeline, so is optimized with the _levenshtein a cache, only regenerated when the string changes, as it makes no difference
        /// to the output compared to just creating a new instance each time, followed by Levenshtein().Distance(searchString, b);. 
        /// Yielded tripled processing speed on average as it is expensive to create lots of lookup tables in the Levenshtein construct
        /// </summary>
        public static int LevenshteinScore(string searchTerm, string candidateResult)
        {
            // The cache is reused only while the search term is unchanged. Concurrent searches
            // with different terms would replace each other's cache.
            if (_levenshtein == null || _lastSearchString != searchTerm)
            {
                _lastSearchString = searchTerm;
                _levenshtein = new Levenshtein(_lastSearchString);
            }

            double distance = _levenshtein.DistanceFrom(candidateResult);
            var maxLen = searchTerm.Length > candidateResult.Length ? searchTerm.Length : candidateResult.Length;
            // Gives 0 to 100 by edit similarity. For example, "abc" and "axc" have a distance of 1
            // and a length of 3, so the score is floor(2/3 × 100) = 66.
            return maxLen == 0 ? 0 : (int)Math.Floor((maxLen - distance) / maxLen * 100);
        }

        private static int ContainsMatcher(string searchTerm, string candidateResult)
        {
            if (searchTerm.Length <= 2 || candidateResult.Length < searchTerm.Length)
            {
                // This function is the most expensive/hungry of the ones in the tree to start, and below 3 characters it generates an inordinate amount of 'positive matches'
                return 0;
            }

            if (candidateResult.Contains(searchTerm))
            {
                // The score is indexed by term length minus one. Lengths 1 and 2 never get here, a
                // length of 3 scores 40, and a length of 12 scores 90.
                int[] scores = { 0, 0, 40, 60, 70, 75, 80, 82, 84, 86, 88, 90 };
                if (searchTerm.Length > scores.Length)
                {
                    // A 12-character term is not over the limit and reads index 11. Only 13
                    // characters or more get 92.
                    return 92;
                }

                return scores[searchTerm.Length - 1];
            }

            // Check if 'shortner' (4 characters) version exists, and apply partial 'half' score
            else if (searchTerm.Length < 8 && searchTerm.Length >= 4)
            {
                if (candidateResult.Contains(searchTerm.Substring(0, 4)))
                {
                    return 60;
                }
            }

            // Check if 'shortner' (3 characters) version exists, and apply partial 'half-half' score
            if (searchTerm.Length < 7 && searchTerm.Length >= 3)
            {
                if (candidateResult.Contains(searchTerm.Substring(0, 3)))
                {
                    return 40;
                }
            }

            return 0;
        }

        private static double InitialsMatcher(string searchTerm, string candidateResult, int searchTermLength, int candidateResultLength, double lenRatio)
        {
            if (searchTermLength < 2 || candidateResultLength < 2)
            {
                return 0;
            }

            double scale = 0.95;
            // Scales initialism matches by 0.8 when the two lengths are within three times of each
            // other, and by 0.95 otherwise.
            if (lenRatio < 3)
            {
                scale = 0.8;
            }

            var initialScore = Fuzz.TokenInitialismRatio(searchTerm, candidateResult);

            // Initialism ratios below 80 count as no match.
            if (initialScore < 80)
            { // only interested in good matches
                return 0;
            }

            return initialScore * scale;
        }
    }
}
