using System;
using System.Threading;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Progress item that is cancellable
    /// </summary>
    public class NamedLock : ILockHandle
    {
        readonly static log4net.ILog log = log4net.LogManager.GetLogger(typeof(NamedLock));
        readonly string name = string.Empty;
        string detail = string.Empty;
        int percentComplete = 0;
        ItemStatus state = ItemStatus.Pending;
        Exception error;
        object tag;
        bool isCancelPending = false;
        bool allowCancel = true;
        private readonly object stateSyncRoot = new object();
        private readonly object eventSyncRoot = new object();
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        private EventHandler stateChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public NamedLock(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            this.name = name;
        }

        /// <summary>
        /// Add a handler that is raised when the state of the progress item changes
        /// </summary>
        public void AddStateChanged(EventHandler handler)
        {
            lock (eventSyncRoot)
            {
                stateChanged += handler;
            }
        }

        /// <summary>
        /// Remove a handler that is raised when the state of the progress item changes
        /// </summary>
        public void RemoveStateChanged(EventHandler handler)
        {
            lock (eventSyncRoot)
            {
                stateChanged -= handler;
            }
        }

        /// <summary>
        /// The name to use when being referred to in the UI
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Description of the current step of the item being processed
        /// </summary>
        public string GetStatusMessage()
        {
            return detail;
        }

        /// <summary>
        /// Set the description of the current step of the item being processed
        /// </summary>
        public void SetStatusMessage(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (detail != value)
            {
                detail = value;
                ProgressUpdated();
            }
        }

        /// <summary>
        /// Percent completed, valid values are 0 through 100
        /// </summary>
        public int GetPercentComplete()
        {
            return percentComplete;
        }

        /// <summary>
        /// Set the percent completed, valid values are 0 through 100
        /// </summary>
        public void SetPercentComplete(int value)
        {
            if (value < 0 || value > 100)
            {
                log.ErrorFormat("CancellableProgressItem.PercentCompleted must be between 0 and 100. Current value is {0}.", value);
                value = Math.Max(0, Math.Min(value, 100));
            }

            if (percentComplete != value)
            {
                percentComplete = value;
                ProgressUpdated();
            }
        }

        /// <summary>
        /// The current state of the item being processed
        /// </summary>
        public ItemStatus GetState() => state;

        /// <summary>
        /// Set the state of the item
        /// </summary>
        private void SetState(ItemStatus value)
        {
            bool changed = false;

            if (state != value)
            {
                state = value;
                changed = true;
            }

            // Always notify that the progress changed if the state changes
            if (changed)
            {
                ProgressUpdated();
            }
        }

        /// <summary>
        /// An exception that occured during a run of the item being processed
        /// </summary>
        public Exception GetError() => error;

        /// <summary>
        /// An arbitrary tag the caller can use to associate with this item
        /// </summary>
        public object GetTag()
        {
            return tag;
        }

        /// <summary>
        /// Set an arbitrary tag the caller can use to associate with this item
        /// </summary>
        public void SetTag(object value)
        {
            tag = value;
        }

        /// <summary>
        /// Indicates if the item can be user requested or programmatically canceled
        /// </summary>
        public bool GetEnabled()
        {
            return allowCancel;
        }

        /// <summary>
        /// Set if the item can be user requested or programmatically canceled
        /// </summary>
        public void SetEnabled(bool value)
        {
            if (allowCancel != value)
            {
                allowCancel = value;

                if (allowCancel && isCancelPending && state == ItemStatus.Pending)
                {
                    state = ItemStatus.Canceled;
                }

                ProgressUpdated();
            }
        }

        /// <summary>
        /// Indicates if a cancel has been requested on the item
        /// </summary>
        public bool IsCancelRequested()
        {
            lock (stateSyncRoot)
            {
                return isCancelPending;
            }
        }

        /// <summary>
        /// Start processing the item
        /// </summary>
        public void Start()
        {
            if (state != ItemStatus.Pending && state != ItemStatus.Canceled)
            {
                throw new InvalidOperationException("You can only move the state to Running from the Pending state.");
            }

            SetState(ItemStatus.Running);
        }

        /// <summary>
        /// Finish processing the item
        /// </summary>
        public void Complete()
        {
            if (state != ItemStatus.Running)
            {
                throw new InvalidOperationException("You can only move the state to Completed from the Running state.");
            }

            // Since we can't cancel once the process has completed, just set it to completed
            // There is a small window of time between going from pending -> running -> completed that someone can potentially try to cancel it,
            // we just ignore it and treat it as what really happened.
            if (isCancelPending && GetPercentComplete() < 100)
            {
                SetState(ItemStatus.Canceled);
            }
            else
            {
                SetState(ItemStatus.Completed);
            }
        }

        /// <summary>
        /// Error while processing the item
        /// </summary>
        public void Fail(Exception ex)
        {
            if (state != ItemStatus.Running)
            {
                throw new InvalidOperationException("You can only move the state to Error from the Running state.");
            }

            error = ex;

            SetState(ItemStatus.Failed);
        }

        /// <summary>
        /// Mark a pending item as aborted
        /// </summary>
        public void Abort()
        {
            if (state != ItemStatus.Pending)
            {
                throw new InvalidOperationException("You can only move the state to Canceled from the Pending or WaitingToRetry states.");
            }

            SetState(ItemStatus.Aborted);
        }

        /// <summary>
        /// Starts the cancellation request of the progress item.
        /// </summary>
        public void Cancel()
        {
            lock (stateSyncRoot)
            {
                isCancelPending = true;
            }

            cancellationTokenSource.Cancel();

            if (state == ItemStatus.Pending && GetEnabled())
            {
                // We don't have to wait for it to start, go ahead and mark it as canceled
                // This is to make it appear more responsive in the status window
                state = ItemStatus.Canceled;

                ProgressUpdated();
            }
            else
            {
                // Call it anyway to let any listeners know that the IsCancelPending state changed
                // Even though the state has not been updated yet
                ProgressUpdated();
            }
        }

        /// <summary>
        /// Raise the state changed event
        /// </summary>
        private void ProgressUpdated()
        {
            stateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets the cancellation token to use by any operation that can be canceled
        /// </summary>
        public CancellationToken GetCancellationToken() => cancellationTokenSource.Token;
    }
}
