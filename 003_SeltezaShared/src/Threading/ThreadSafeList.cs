using System.Collections.ObjectModel;

namespace Selteza.Shared.Threading
{
    /// <summary>
    /// How a thread-safe collection guards its changes
    /// </summary>
    public enum SynchronizationMode
    {
        /// <summary>Each change takes the collection's lock</summary>
        Default2,

        /// <summary>The caller guards the collection</summary>
        None
    }

    /// <summary>
    /// A list whose changes are made under a lock (unless the mode says the caller guards it)
    /// </summary>
    public class ThreadSafeList<T> : Collection<T>
    {
        readonly SynchronizationMode mode;

        /// <summary>The lock each change takes</summary>
        protected object SyncRoot { get; } = new object();

        public ThreadSafeList(SynchronizationMode mode)
        {
            this.mode = mode;
        }

        protected override void InsertItem(int index, T item)
        {
            if (mode == SynchronizationMode.None)
            {
                base.InsertItem(index, item);
                return;
            }

            lock (SyncRoot)
            {
                base.InsertItem(index, item);
            }
        }

        protected override void RemoveItem(int index)
        {
            if (mode == SynchronizationMode.None)
            {
                base.RemoveItem(index);
                return;
            }

            lock (SyncRoot)
            {
                base.RemoveItem(index);
            }
        }

        protected override void SetItem(int index, T item)
        {
            if (mode == SynchronizationMode.None)
            {
                base.SetItem(index, item);
                return;
            }

            lock (SyncRoot)
            {
                base.SetItem(index, item);
            }
        }
    }
}
