using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Runs the program's recurring background work (cleanup, nudges, maintenance) on a timer, one action at a time
    /// </summary>
    public static class InteractionState
    {
        static readonly ILog log = LogManager.GetLogger(typeof(InteractionState));
        static readonly object syncLock = new object();
        static readonly object runLock = new object();
        static readonly List<RecurringAction> actions = new List<RecurringAction>();
        static readonly TimeSpan pollInterval = TimeSpan.FromSeconds(15);
        static System.Threading.Timer timer;
        static bool stopping;

        class RecurringAction
        {
            public string Name;
            public string Description;
            public Action Action;
            public TimeSpan Interval;
            public DateTime NextRun;
        }

        /// <summary>
        /// Register an action to run every interval, the first time as soon as processing starts
        /// </summary>
        public static void RegisterRecurringAction(string name, MethodInvoker action, string description, TimeSpan interval) =>
            RegisterTimer(name, new Action(action), description, interval);

        /// <summary>
        /// Register an action that is named by its description
        /// </summary>
        public static void RegisterRecurringAction(string description, MethodInvoker action, TimeSpan interval) =>
            RegisterRecurringAction(description, action, description, interval);

        /// <summary>
        /// Register an action to run every interval, the first time as soon as processing starts
        /// </summary>
        public static void RegisterTimer(string name, Action action, string description, TimeSpan interval)
        {
            lock (syncLock)
            {
                actions.RemoveAll(x => x.Name == name);
                actions.Add(new RecurringAction { Name = name, Action = action, Description = description, Interval = interval, NextRun = DateTime.UtcNow });
            }
        }

        /// <summary>
        /// Register an action to run every interval under a new key, returned for releasing it
        /// </summary>
        public static Guid AcquireResource(string name, Action action, string description, TimeSpan interval)
        {
            Guid key = Guid.NewGuid();
            RegisterTimer(name + "/" + key, action, description, interval);
            return key;
        }

        /// <summary>
        /// Stop running the action registered under the given key
        /// </summary>
        public static void ReleaseResource(Guid key)
        {
            lock (syncLock)
            {
                actions.RemoveAll(x => x.Name.EndsWith("/" + key, StringComparison.Ordinal));
            }
        }

        /// <summary>
        /// Run the action registered under the given key now (on a background thread), then again every interval
        /// </summary>
        public static void RunNow(Guid key)
        {
            lock (syncLock)
            {
                actions.FindAll(x => x.Name.EndsWith("/" + key, StringComparison.Ordinal)).ForEach(x => x.NextRun = DateTime.UtcNow);
            }

            ThreadPool.QueueUserWorkItem(OnTimer);
        }

        /// <summary>
        /// Start running the registered actions (service mode)
        /// </summary>
        public static void Initialize()
        {
            lock (syncLock)
            {
                if (timer == null)
                {
                    stopping = false;
                    Application.ApplicationExit += (s, e) => stopping = true;
                    timer = new System.Threading.Timer(OnTimer, null, TimeSpan.Zero, pollInterval);
                }
            }
        }

        /// <summary>
        /// Start running the registered actions once the main window is up (desktop mode)
        /// </summary>
        public static void StartIdleProcessing() => Initialize();

        /// <summary>
        /// Whether a running action may go on; false once the program is exiting
        /// </summary>
        public static bool CanContinue() => !stopping;

        /// <summary>
        /// Run each action whose time has come
        /// </summary>
        static void OnTimer(object state)
        {
            if (!Monitor.TryEnter(runLock))
            {
                return;
            }

            try
            {
                List<RecurringAction> due;
                lock (syncLock)
                {
                    due = actions.FindAll(x => x.NextRun <= DateTime.UtcNow);
                }

                foreach (RecurringAction action in due)
                {
                    if (!CanContinue())
                    {
                        return;
                    }

                    log.InfoFormat("Running '{0}': {1}", action.Name, action.Description);
                    try
                    {
                        action.Action();
                    }
                    catch (Exception ex)
                    {
                        log.Error($"'{action.Name}' failed", ex);
                    }

                    action.NextRun = DateTime.UtcNow + action.Interval;
                }
            }
            finally
            {
                Monitor.Exit(runLock);
            }
        }
    }
}
