namespace BriroBex.Portable.Common.Utils.Progress
{
    /// <summary>
    /// So we can track work completing in a long list--
    /// ALTERED: 2022-11-12 was there to prevent duplicity of progress in nested calls, but as it had some confusion about stopping nested calls
    /// the implementation was stripped and this is effectively Null Object pattern now
    /// WE NEED THIS TO BE ADDED BY CONSTRUCTOR
    /// </summary>
    public interface IRunningFlag
    {
        // 2022-11-12 its null now - no tracking
        // ...is tracking in progress?
        bool IsRunning { get; }

        void Start();

        void Stop();
    }
}
