using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using log4net;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.Actions;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.AddressValidation;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Windows service hosting RenvaTia background work
    /// </summary>
    [DesignerCategory("Component")]
    public class RenvaTiaWindowsService : RenvaTiaServiceBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(RenvaTiaWindowsService));

        // The trigger settings of each scheduled action handed to the scheduler, as handed
        private readonly Dictionary<long, string> scheduledActions = new Dictionary<long, string>();
        private ActionSchedulerBase scheduler;
        private CancellationTokenSource cancellationTokenSource;
        private Timer heartbeatTimer;
        private RefreshController refreshController;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaWindowsService()
        {
            InitializeComponent();
            UpdateServiceName();
        }

        /// <summary>
        /// Scheduler used for running the scheduled actions
        /// </summary>
        public ActionSchedulerBase Scheduler
        {
            get => scheduler ?? (scheduler = new ActionScheduler());
            set => scheduler = value;
        }

        /// <summary>
        /// Called when the service is starting
        /// </summary>
        protected override void OnServiceStarting()
        {
            base.OnServiceStarting();

            refreshController = new RefreshController();
            heartbeatTimer = new Timer(Heartbeat, null, TimeSpan.Zero, TimeSpan.FromSeconds(15));
            cancellationTokenSource = new CancellationTokenSource();

            ScheduleActions();
            Scheduler.RunScheduledActionsAsync(cancellationTokenSource.Token);
            AddressValidationRunner.Start(cancellationTokenSource.Token);
        }

        /// <summary>
        /// Called when the service is stopping
        /// </summary>
        protected override void OnServiceStopping()
        {
            base.OnServiceStopping();

            // Stop the heartbeat timer
            if (heartbeatTimer != null)
            {
                heartbeatTimer.Dispose();
                heartbeatTimer = null;
            }

            // Cancel running actions
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
                cancellationTokenSource = null;
            }
        }

        /// <summary>
        /// Called when the service is ready
        /// </summary>
        protected override void OnServiceReady()
        {
            // Cancel any running actions
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }

            // Create a new cancelation for dispatching new ones
            cancellationTokenSource = new CancellationTokenSource();
            ScheduleActions();
            Scheduler.RunScheduledActionsAsync(cancellationTokenSource.Token);
            AddressValidationRunner.Start(cancellationTokenSource.Token);
        }

        /// <summary>
        /// Request a refresh on each timer tick.
        /// </summary>
        private void Heartbeat(object status)
        {
            refreshController.RequestRefresh(OptionFlags.None2);
            ScheduleActions();
        }

        /// <summary>
        /// Hand the scheduler each enabled scheduled action as saved (again when its schedule was changed), and stop
        /// scheduling those no longer enabled or scheduled
        /// </summary>
        private void ScheduleActions()
        {
            lock (scheduledActions)
            {
                ActionManager.CheckForChangesNeeded();
                Dictionary<long, ActionEntity> actions = ActionManager.GetActions()
                    .Where(x => x.Enabled && x.TriggerType == (int) ActionTriggerType.Scheduled).ToDictionary(x => x.ActionID);

                foreach (long actionID in scheduledActions.Keys.Where(x => !actions.ContainsKey(x)).ToList())
                {
                    Scheduler.UnscheduleAction(new ActionEntity { ActionID = actionID });
                    scheduledActions.Remove(actionID);
                }

                foreach (ActionEntity action in actions.Values.Where(x => !scheduledActions.TryGetValue(x.ActionID, out string handed) || handed != x.TriggerSettings))
                {
                    // kept as handed even when refused, so a refused schedule is told of once
                    scheduledActions[action.ActionID] = action.TriggerSettings;
                    try
                    {
                        Scheduler.ScheduleAction(action, ((ScheduledTrigger) ActionManager.LoadTrigger(action)).Schedule ?? throw new SchedulingException("The action has no schedule."));
                    }
                    catch (Exception ex) when (ex is SchedulingException || ex is ActionTriggerException)
                    {
                        Scheduler.UnscheduleAction(action);
                        log.Error(string.Format("Action {0} could not be scheduled.", action.ActionID), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
