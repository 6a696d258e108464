namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Least Recently Used cache with no expiration (MapPanel's map images, the 3dCart product cache)
    /// </summary>
    public class LruCache<TKey, TValue> : ExpiringLruCache<TKey, TValue> where TValue : class
    {
        /// <summary>
        /// Construct using the specified capacity
        /// </summary>
        public LruCache(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// The cached value of the key, or null if it is not in the cache
        /// </summary>
        public TValue Retrieve(TKey key) => this[key];

        /// <summary>
        /// Add or replace the value of the key, evicting the least recently used item when full
        /// </summary>
        public void Add(TKey key, TValue value) => this[key] = value;
    }
}
