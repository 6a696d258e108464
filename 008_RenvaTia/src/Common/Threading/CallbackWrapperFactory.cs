using System;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Wraps code that runs on other threads, so that an exception it throws is logged with what was running before it goes
    /// on to the program's unhandled exception handling (AppPaths)
    /// </summary>
    public static class CallbackWrapperFactory
    {
        static readonly ILog log = LogManager.GetLogger(typeof(CallbackWrapperFactory));

        /// <summary>
        /// Wrap a thread pool callback
        /// </summary>
        public static WaitCallback Wrap(WaitCallback callback, string name) =>
            state => Run(() => callback(state), name);

        /// <summary>
        /// Wrap the start of a thread
        /// </summary>
        public static ThreadStart WrapThreadStart(ThreadStart start) =>
            () => Run(() => start(), start.Method.Name);

        /// <summary>
        /// Wrap an asynchronous work item for the thread pool: the thread waits for it, and its failure is logged under the given name (or its method's)
        /// </summary>
        public static WaitCallback WrapWorkItemAsync(Func<object, Task> callback, string name) =>
            state => Run(() => callback(state).GetAwaiter().GetResult(), name ?? callback.Method.Name);

        /// <summary>
        /// Run the code, logging an exception it throws before passing it on
        /// </summary>
        static void Run(Action action, string name)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                log.Error($"Exception in '{name}' on thread '{Thread.CurrentThread.Name}'", ex);
                throw;
            }
        }
    }
}
