using System.Collections.Generic;
using Selteza.Shared.Threading;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Thread safe list that will notify listeners when items are added to, removed from or replaced in it
    /// </summary>
    public class NotifyingCollection<T> : ThreadSafeList<T> where T : class
	{
		CollectionChangeHandler<T> selectionChanged;
		readonly object syncLock = new object();

		/// <summary>
		/// ctor
		/// </summary>
		public NotifyingCollection() : 
            base(SynchronizationMode.Default2)
		{
		
		}

		/// <summary>
		/// ctor
		/// </summary>
        public NotifyingCollection(SynchronizationMode mode) :
            base(mode)
		{

		}

		/// <summary>
		/// Adds a listener that is called when an item in the collection is added, removed or replaced.
		/// </summary>
        public void AddItemChangedListener(CollectionChangeHandler<T> handler)
		{
			lock (syncLock)
			{
				selectionChanged += handler;
			}
		}

		/// <summary>
		/// Removes a listener that was added with AddItemChangedListener
		/// </summary>
        public void RemoveItemChangedListener(CollectionChangeHandler<T> handler)
		{
			lock (syncLock)
			{
				selectionChanged -= handler;
			}
		}

        /// <summary>
        /// Override InsertItem and raise the item changed event
        /// </summary>
        protected override void InsertItem(int index, T item) 
        { 
             base.InsertItem(index, item);

            RaiseSelectionChangedEvent(item, default(T), index);
        }
        
        /// <summary>
        /// Override RemoveItem and raise the item changed event
        /// </summary>
        protected override void RemoveItem(int index) 
        { 
            T removedItem = this[index];

            base.RemoveItem(index);

            RaiseSelectionChangedEvent(default(T), removedItem, index);
        }

        /// <summary>
        /// Override SetItem and raise the item changed event
        /// </summary>
        protected override void SetItem(int index, T item) 
        { 
            T removedItem = this[index];

            base.SetItem(index, item);

            RaiseSelectionChangedEvent(item, removedItem, index);
        }

        /// <summary>
        /// Raise the item changed event
        /// </summary>
        private void RaiseSelectionChangedEvent(T newlySelectedItem, T previouslySelectedItem, int 
            index)
        {
            if (selectionChanged != null)
            {
                selectionChanged(this, new CollectionChangeEventArgs<T>(newlySelectedItem, previouslySelectedItem, index));
            }
        }

		#region ClearItems Override

        /// <summary>
        /// Override the clear item to send off item changed events
        /// </summary>
        protected override void ClearItems()
		{
			while (Count > 0)
			{
				RemoveItem(0);
			}
		}

		#endregion


		/// <summary>
		/// Add a range of items to the collection
		/// </summary>
		public void AddRange(IEnumerable<T> itemList)
		{
			foreach (var item in itemList)
			{
				Add(item);
			}
		}
	}
}
