using System;
using System.ComponentModel;
using System.Threading;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.Actions.Scheduling;
using RenvaTia.AddressValidation;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Windows service hosting RenvaTia background work
    /// </summary>
    [DesignerCategory("Component")]
    public class RenvaTiaWindowsService : RenvaTiaServiceBase
    {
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
            Scheduler.RunScheduledActionsAsync(cancellationTokenSource.Token);
            AddressValidationRunner.Start(cancellationTokenSource.Token);
        }

        /// <summary>
        /// Request a refresh on each timer tick.
        /// </summary>
        private void Heartbeat(object status)
        {
            refreshController.RequestRefresh(OptionFlags.None2);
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
