using System.Reactive.Concurrency;

namespace Selteza.Shared.Threading
{
    /// <summary>
    /// The kinds of work that run on their own scheduler
    /// </summary>
    public enum ThreadOperation
    {
        Ui,
        DelayThread,
        EnumerateDevice
    }

    /// <summary>
    /// Gives the scheduler on which a kind of work runs
    /// </summary>
    public interface IThreadSwitcher
    {
        IScheduler SchedulerFor(ThreadOperation operation);
    }
}
