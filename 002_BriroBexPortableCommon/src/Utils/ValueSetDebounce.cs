using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroBex.Portable.Common.Utils
{
    /// <summary>
    /// Returns true if value should be set in the interval provided when a change has occured.
    /// Useful for setting search in an input field and awaiting the interval to pass if more
    /// keys are pressed to not cause the searching to be constant with each key press.
    /// </summary>
    public sealed class ValueSetDebounce<T>
    {
        private readonly int _intervalMs;

        private T _backingValue;

        public ValueSetDebounce(int intervalMs)
        {
            this._intervalMs = intervalMs;
        }

        /// <summary>
        /// Each call records its value and waits. Only the call whose value is still the latest
        /// after the delay returns true. A later call with an equal value also lets the earlier
        /// call return true.
        /// </summary>
        public async Task<bool> ShouldSet(T value)
        {
            _backingValue = value;
            await Task.Delay(_intervalMs);

            // Uses default equality, so for reference types this depends on the type's own Equals.
            return EqualityComparer<T>.Default.Equals(value, _backingValue);
        }
    }
}
