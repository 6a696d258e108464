using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// The progress items of one piece of background work (shown by a progress dialog), and whether the user cancelled it
    /// </summary>
    public class ProgressTracker : ILockManager // the work it is handed to reads it as its ILockManager
    {
        readonly ItemEnumerable<ILockHandle> items = new ItemEnumerable<ILockHandle>();
        volatile bool cancelled;

        /// <summary>
        /// The progress items, in order
        /// </summary>
        public IList<ILockHandle> GetItems() => items;

        /// <summary>
        /// Add a new progress item with the given name
        /// </summary>
        public ILockHandle AddItem(string name)
        {
            NamedLock item = new NamedLock(name);
            items.Add(item);
            return item;
        }

        /// <summary>
        /// Cancel the work: every item is asked to cancel
        /// </summary>
        public void Cancel()
        {
            cancelled = true;

            foreach (NamedLock item in items.OfType<NamedLock>().ToList())
            {
                item.Cancel();
            }
        }

        /// <summary>
        /// Whether the work was cancelled
        /// </summary>
        public bool IsCancelled() => cancelled;

        /// <summary>
        /// The work failed: the running item fails with the error, the items not started are aborted
        /// </summary>
        public void Fail(Exception ex)
        {
            foreach (NamedLock item in items.OfType<NamedLock>().ToList())
            {
                if (item.GetState() == ItemStatus.Running)
                {
                    item.Fail(ex);
                }
                else if (item.GetState() == ItemStatus.Pending)
                {
                    item.Abort();
                }
            }
        }

        /// <summary>
        /// Whether no item is waiting or running any more
        /// </summary>
        public bool AllItemsFinished() =>
            items.OfType<NamedLock>().All(x => x.GetState() != ItemStatus.Pending && x.GetState() != ItemStatus.Running);
    }

    /// <summary>
    /// The list of a progress tracker's items (safe to change from the worker while the dialog reads it)
    /// </summary>
    public class ItemEnumerable<T> : ThreadSafeList<T>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ItemEnumerable() : base(SynchronizationMode.Default2)
        {
        }
    }
}
