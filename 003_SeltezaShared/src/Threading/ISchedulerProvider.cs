using System.Reactive.Concurrency;

namespace Selteza.Shared.Threading
{
    /// <summary>
    /// Schedulers that observers of the program's messages run on
    /// </summary>
    public interface ISchedulerProvider
    {
        /// <summary>The WinForms UI thread's event loop</summary>
        IScheduler WindowsFormsEventLoop();

        /// <summary>The main (UI) thread</summary>
        IScheduler MainThread();

        /// <summary>The default (thread pool) scheduler</summary>
        IScheduler Default();
    }
}
