namespace Selteza.Shared.Threading
{
    /// <summary>
    /// State of a progress item
    /// </summary>
    public enum ItemStatus
    {
        Pending,
        Running,
        Completed,
        Failed,
        Aborted,
        Canceled
    }

    /// <summary>
    /// A unit of work whose progress is reported and which can be asked to cancel (RenvaTia.Common.Threading.NamedLock is one)
    /// </summary>
    public interface ILockHandle
    {
        string GetStatusMessage();

        void SetStatusMessage(string value);

        void SetPercentComplete(int value);

        void Start();

        void Complete();

        bool IsCancelRequested();

        void SetEnabled(bool value);

        void Fail(System.Exception ex);
    }

    /// <summary>
    /// Creates progress items (RenvaTia.Common.Threading.NamedLockProvider is one)
    /// </summary>
    public interface LockProviderBase
    {
        ILockHandle CreateLock(string name);
    }
}
