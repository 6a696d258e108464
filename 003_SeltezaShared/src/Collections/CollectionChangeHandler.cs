using System;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Called when an item of a collection is added, removed or replaced
    /// </summary>
    public delegate void CollectionChangeHandler<T>(object sender, CollectionChangeEventArgs<T> e);

    /// <summary>
    /// The item added (or null), the item removed (or null) and where
    /// </summary>
    public class CollectionChangeEventArgs<T> : EventArgs
    {
        public CollectionChangeEventArgs(T newItem, T oldItem, int index)
        {
            NewItem = newItem;
            OldItem = oldItem;
            Index = index;
        }

        public T NewItem { get; }

        public T OldItem { get; }

        public int Index { get; }
    }

    /// <summary>
    /// Called when an entry is evicted from a cache
    /// </summary>
    public delegate void Event<TKey, TValue>(object sender, EntryEvictedEventArgs<TKey, TValue> e);
}
