using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using log4net;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Implements a thread-safe Least Recently Used (LRU) cache.  Items that have outlived the time to live
    /// are discarded, and the least recently used item is evicted when the maximum capacity is exceeded
    /// </summary>
    public class ExpiringLruCache<TKey, TValue> where TValue : class
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExpiringLruCache<TKey, TValue>));

        // Number of items to retain
        int capacity;

        // Length of time to start returning a miss for a retrieval
        TimeSpan timeToLive;

        // Event invoked when an item is evicted from the cache
        Event<TKey, TValue> itemEvictedEvent;

        // All of the items are stored in a dictionary based on Key
        Dictionary<TKey, LinkedListNode<CacheNode>> items = new Dictionary<TKey, LinkedListNode<CacheNode>>();

        // A linked list is used to represent the chain
        LinkedList<CacheNode> linkedList = new LinkedList<CacheNode>();

        // Total time spent in the indexer
        private long timeMilliseconds = 0;

        // Object on which all locks occur
        private object lockObject = new object();

        /// <summary>
        /// Add a handler for the item evicted event
        /// </summary>
        public void AddEvictionHandler(Event<TKey, TValue> handler)
        {
            Event<TKey, TValue> current = itemEvictedEvent;
            Event<TKey, TValue> previous;

            do
            {
                previous = current;
                Event<TKey, TValue> combined = (Event<TKey, TValue>) Delegate.Combine(previous, handler);
                // The handler is stored only if no other thread changed the field since it was
                // read; otherwise retry with the newer value.
                current = Interlocked.CompareExchange(ref itemEvictedEvent, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Remove a handler from the item evicted event
        /// </summary>
        public void RemoveEvictionHandler(Event<TKey, TValue> handler)
        {
            Event<TKey, TValue> current = itemEvictedEvent;
            Event<TKey, TValue> previous;

            do
            {
                previous = current;
                Event<TKey, TValue> removed = (Event<TKey, TValue>) Delegate.Remove(previous, handler);
                // Same compare-and-swap loop as adding, so concurrent add and remove calls do not
                // lose each other's changes.
                current = Interlocked.CompareExchange(ref itemEvictedEvent, removed, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Construct using the specified capacity with no expiration
        /// </summary>
        public ExpiringLruCache(int capacity)
            : this(capacity, TimeSpan.Zero)
        {

        }

        /// <summary>
        /// Construct using the specified capaicty and a maximum time to live for items
        /// </summary>
        public ExpiringLruCache(int capacity, TimeSpan timeToLive)
        {
            this.capacity = capacity;
            this.timeToLive = timeToLive;
        }

        /// <summary>
        /// Locking object
        /// </summary>
        protected object GetSyncRoot() => lockObject;

        /// <summary>
        /// Accessor supporting the concept of "use" to keep the cache updated or insert into the cache by index
        /// while evicting the oldest item in the cache.  Setting the value to null will remove the key from the
        /// cache.  An item that has passed the time to live is evicted and null is returned.
        /// </summary>
        public virtual TValue this[TKey key]
        {
            get
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                try
                {
                    lock (lockObject)
                    {
                        LinkedListNode<CacheNode> node;

                        if (items.TryGetValue(key, out node))
                        {
                            // A zero or negative time to live disables expiry. Age is measured
                            // from the last write, not the last read, so reads never extend an
                            // entry's life.
                            if (timeToLive > TimeSpan.Zero && node.Value.GetWrittenAt() + timeToLive < DateTime.UtcNow)
                            {
                                Evict(key, node);
                                return null;
                            }

                            // Moving the node to the end marks it most recently used; the first
                            // node is always the eviction candidate.
                            linkedList.Remove(node);
                            linkedList.AddLast(node);

                            node.Value.SetAccessedAt(DateTime.UtcNow);

                            return node.Value.Value;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                finally
                {
                    // Elapsed time includes waiting for the lock, so the total reflects contention
                    // as well as work.
                    Interlocked.Add(ref timeMilliseconds, stopwatch.ElapsedMilliseconds);
                }
            }
            set
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                try
                {
                    lock (lockObject)
                    {
                        LinkedListNode<CacheNode> node;

                        if (!items.TryGetValue(key, out node))
                        {
                            // Writing null for an absent key does nothing.
                            if (value != null)
                            {
                                // Make room if not enough
                                if (linkedList.Count >= capacity)
                                {
                                    // Expired entries are cleared first so a live entry is not
                                    // evicted when stale ones could make room.
                                    Cleanup();
                                }

                                // Evict the oldest if cleanup did not make room
                                if (linkedList.Count >= capacity)
                                {
                                    // The first node is the least recently used or written; its
                                    // key is found by scanning the dictionary, a cost that grows
                                    // with the number of entries.
                                    LinkedListNode<CacheNode> lastNode = linkedList.First;

                                    TKey evictKey = items
                                        .Where(x => x.Value == lastNode)
                                        .Select(x => x.Key)
                                        .Single();

                                    Evict(evictKey, lastNode);
                                }

                                CacheNode newNode = new CacheNode { Value = value };
                                newNode.SetWrittenAt(DateTime.UtcNow);
                                newNode.SetAccessedAt(DateTime.UtcNow);

                                node = linkedList.AddLast(newNode);
                                // With capacity zero or below, an entry is still added after
                                // evicting whatever the list held.
                                items[key] = node;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                Evict(key, node);
                            }
                            else
                            {
                                // Overwriting an existing key resets its write time, restarting
                                // its time to live.
                                node.Value.Value = value;
                                node.Value.SetWrittenAt(DateTime.UtcNow);
                                node.Value.SetAccessedAt(DateTime.UtcNow);

                                linkedList.Remove(node);
                                linkedList.AddLast(node);
                            }
                        }
                    }
                }
                finally
                {
                    Interlocked.Add(ref timeMilliseconds, stopwatch.ElapsedMilliseconds);
                }
            }
        }

        /// <summary>
        /// Returns a list of all the keys currently in the cache
        /// </summary>
        public List<TKey> GetKeys()
        {
            lock (lockObject)
            {
                return new List<TKey>(items.Keys);
            }
        }

        /// <summary>
        /// Returns true if the cache contains the given key
        /// </summary>
        public bool ContainsKey(TKey key)
        {
            lock (lockObject)
            {
                return items.ContainsKey(key);
            }
        }

        /// <summary>
        /// Evict the specified key from the cache
        /// </summary>
        public void Evict(TKey key)
        {
            lock (lockObject)
            {
                LinkedListNode<CacheNode> node;
                if (items.TryGetValue(key, out node))
                {
                    Evict(key, node);
                }
            }
        }

        /// <summary>
        /// Remove all the items from the cache
        /// </summary>
        public void Clear()
        {
            lock (lockObject)
            {
                // Copied to a list first because Evict removes from the dictionary being
                // enumerated.
                foreach (KeyValuePair<TKey, LinkedListNode<CacheNode>> pair in items.ToList())
                {
                    Evict(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Cleanup items that have exceed time to live
        /// </summary>
        private void Cleanup()
        {
            // Read outside the lock; the field is set only in the constructor.
            if (timeToLive <= TimeSpan.Zero)
            {
                return;
            }

            lock (lockObject)
            {
                // ToList takes a snapshot before eviction changes the dictionary.
                foreach (KeyValuePair<TKey, LinkedListNode<CacheNode>> pair in items.Where(x => ExpiredItem(x)).ToList())
                {
                    Evict(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Returns true if the given item has passed the configure time to live
        /// </summary>
        private bool ExpiredItem(KeyValuePair<TKey, LinkedListNode<CacheNode>> item)
        {
            return item.Value.Value.GetWrittenAt() + timeToLive < DateTime.UtcNow;
        }

        /// <summary>
        /// Evict the specified key and item
        /// </summary>
        private void Evict(TKey key, LinkedListNode<CacheNode> node)
        {
            items.Remove(key);
            linkedList.Remove(node);

            // Handlers run inside the cache lock, so a handler that calls back into the cache from
            // another thread can deadlock; on the same thread the lock is reentrant.
            itemEvictedEvent?.Invoke(this, new EntryEvictedEventArgs<TKey, TValue>(key, node.Value.Value));
        }

        /// <summary>
        /// Node within the chain
        /// </summary>
        private class CacheNode
        {
            private TValue value;
            private DateTime writtenAt;
            private DateTime accessedAt;

            /// <summary>
            /// Value
            /// </summary>
            public TValue Value
            {
                get { return value; }
                set { this.value = value; }
            }

            /// <summary>
            /// Time the item was written
            /// </summary>
            public DateTime GetWrittenAt() => writtenAt;

            /// <summary>
            /// Set the time the item was written
            /// </summary>
            public void SetWrittenAt(DateTime time) => writtenAt = time;

            /// <summary>
            /// Time the item was last used at
            /// </summary>
            public DateTime GetAccessedAt() => accessedAt;

            /// <summary>
            /// Set the time the item was last used at
            /// </summary>
            public void SetAccessedAt(DateTime time) => accessedAt = time;
        }
    }

    /// <summary>
    /// Args for the eviction event
    /// </summary>
    public class EntryEvictedEventArgs<TKey, TValue> : EventArgs
    {
        TKey key;
        TValue value;

        /// <summary>
        /// Construct
        /// </summary>
        public EntryEvictedEventArgs(TKey key, TValue value)
        {
            this.key = key;
            this.value = value;
        }

        /// <summary>
        /// The key being evicted
        /// </summary>
        public TKey Key => key;

        /// <summary>
        /// The value being evicted
        /// </summary>
        public TValue GetValue() => value;
    }
}
