using System;

namespace BriroBex.Portable.Common.Utils.FuzzySearch
{
    /// <summary>
    /// Object containing a string which can be tested for its Levenshtein distance with other strings without having to constantly reallocate memory.
    /// </summary>
    internal class Levenshtein
    {
        /// <summary>
        /// Reusable cost array for memoization.
        /// </summary>
        private readonly int[] _costs;

        /// <summary>
        /// Primary string, the value this Levenshtein object was instantiated with.
        /// </summary>
        private readonly string _storedValue;

        /// <summary>
        /// Initializes a new instance of the Levenshtein class.
        /// </summary>
        /// <param name="value">The string to store for testing Levenshtein distance.</param>
        internal Levenshtein(string value)
        {
            _storedValue = value;
            _costs = new int[_storedValue.Length];
        }

        /// <summary>
        /// Find the Levenshtein distance between this instance's string value and the provided string.
        /// </summary>
        /// <param name="value">String to calculate Levenshtein distance against.</param>
        /// <returns>The Levenshtein distance between this instance's string and the provided string.</returns>
        internal int DistanceFrom(string value)
        {
            // With an empty stored string the distance is the full length of the other string, and
            // the cost array has no last cell to read.
            if (_costs.Length == 0)
            {
                return value.Length;
            }

            for (var index = 0; index < _costs.Length;)
            {
                // The row starts as 1..n, the cost of deleting each prefix of the stored
                // string; ++index gives the value and advances the loop in one step.
                _costs[index] = ++index;
            }

            // A single row is reused for every character of value, so memory is O(stored length)
            // and nothing is allocated per call, but one instance is not usable from two threads
            // at once.
            for (var i = 0; i < value.Length; i++)
            {
                // cost of the previous step (i - 1 + 0)
                var costOfPreviousStep = i;

                // cost of the current step (i - 1 + 1)
                var topLeftCost = i;

                var valueCharacter = value[i];

                for (var j = 0; j < _storedValue.Length; j++)
                {
                    var upLeftCost = topLeftCost;

                    // The old value in this cell becomes the diagonal cost for the next column.
                    topLeftCost = _costs[j];

                    if (valueCharacter != _storedValue[j])
                    {
                        if (costOfPreviousStep < upLeftCost)
                        {
                            upLeftCost = costOfPreviousStep;
                        }

                        if (topLeftCost < upLeftCost)
                        {
                            upLeftCost = topLeftCost;
                        }

                        // On a mismatch the cost is one more than the cheapest of substitution,
                        // insertion and deletion; on a match the diagonal is carried over
                        // unchanged.
                        upLeftCost++;
                    }

                    _costs[j] = upLeftCost;
                    costOfPreviousStep = upLeftCost;
                }
            }

            return _costs[_costs.Length - 1];
        }
    }
}
