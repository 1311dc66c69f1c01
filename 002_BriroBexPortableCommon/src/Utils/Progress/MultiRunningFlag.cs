using System.Threading;

namespace BriroBex.Portable.Common.Utils.Progress
{
    /// <summary>
    /// Supports multiple running tasks.
    /// Start/Stop for multiple tasks to be called multiple times.
    /// When we have no more tasks to track then count will be 0 and <see cref="IsRunning"/> will be false.
    /// </summary>
    public sealed class MultiRunningFlag: IRunningFlag
    {
        /// <summary>
        /// The count is updated with Interlocked operations so Start and Stop can be called from
        /// several threads.
        /// </summary>
        private long _count;
        public bool IsRunning => Interlocked.Read(ref _count) > 0;

        public static implicit operator bool(MultiRunningFlag flag) => flag.IsRunning;

        public void Start() => Interlocked.Increment(ref _count);

        /// <summary>
        /// Nothing stops the count from going below zero. An unmatched Stop therefore needs an
        /// extra Start before IsRunning becomes true again.
        /// </summary>
        public void Stop() => Interlocked.Decrement(ref _count);
    }
}
