/*
 * Holds a single on/off running flag; Start and Stop just set it, so repeated Starts need only one
 * Stop, and it converts implicitly to bool.
 */
namespace BriroBex.Portable.Common.Utils.Progress
{
    public sealed class RunningFlag : IRunningFlag
    {
        public bool IsRunning { get; private set; }

        public RunningFlag()
        {
        }

        public RunningFlag(bool initialValue)
        {
            IsRunning = initialValue;
        }

        public static implicit operator bool(RunningFlag flag) => flag.IsRunning;

        public void Start() => IsRunning = true;

        public void Stop() => IsRunning = false;
    }
}
