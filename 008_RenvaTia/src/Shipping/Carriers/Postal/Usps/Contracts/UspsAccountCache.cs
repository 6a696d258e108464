using System;
using System.Globalization;
using System.Runtime.Caching;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Contracts
{
    /// <summary>
    /// Thread-safe in-memory cache of USPS contract types, keyed by account identifier.
    /// </summary>
    /// <remarks>
    /// All reads and writes go through a shared lock, because the
    /// ObjectCache class does not support read and then set atomicity.
    /// </remarks>
    public static class UspsAccountCache
    {
        // In-memory cache.
        private static readonly ObjectCache cache = MemoryCache.Default;

        // Lock shared by all cache operations
        private static readonly object cacheLock = new object();

        /// <summary>
        /// Sets the cached <paramref name="contractType"/> for the given account to expire in 30 minutes.
        /// </summary>
        /// <param name="accountId">Identifier of the cache value.</param>
        /// <param name="contractType">Cached data.</param>
        public static void Store(long accountId, UspsContractType contractType)
        {
            lock (cacheLock)
            {
                string cacheKey = GetCacheKey(accountId);
                cache.Set(cacheKey, contractType, DateTime.UtcNow.AddMinutes(30.0));
            }
        }

        /// <summary>
        /// Gets the cached value for the given account, or null if it does not exist or has expired.
        /// </summary>
        /// <param name="accountId">Identifier for the cache value.</param>
        /// <returns>The cached value, or null.</returns>
        public static UspsContractType Get(long accountId)
        {
            lock (cacheLock)
            {
                string cacheKey = GetCacheKey(accountId);
                return (UspsContractType)cache[cacheKey];
            }
        }

        /// <summary>
        /// Determines whether the cache contains a value for the specified account.
        /// </summary>
        /// <param name="accountId">Identifier for the cache value.</param>
        /// <returns>
        ///   <c>true</c> if a value is cached for the account; otherwise, <c>false</c>.
        /// </returns>
        public static bool Contains(long accountId)
        {
            lock (cacheLock)
            {
                string cacheKey = GetCacheKey(accountId);
                return cache[cacheKey] != null;
            }
        }

        private static string GetCacheKey(long inMemoryCacheKey)
        {
            return inMemoryCacheKey.ToString(CultureInfo.InvariantCulture);
        }
    }
}
