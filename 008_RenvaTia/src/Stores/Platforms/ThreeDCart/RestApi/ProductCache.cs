/*
 * Keeps one process-wide ProductCache, reached through GetInstance, that hands out a separate
 * LruCache of 3dCart products keyed by integer for each store URL and secret key pair, creating it
 * on first request and returning that same object on later calls.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using RenvaTia.Stores.Platforms.ThreeDCart.RestApi.DTO;

namespace RenvaTia.Stores.Platforms.ThreeDCart.RestApi
{
    /// <summary>
    /// 3dCart products cache
    /// </summary>
    public class ProductCache
    {
        /// <summary>
        /// Lazy defers building the single instance until GetInstance first reads Value.
        /// </summary>
        private static readonly Lazy<ProductCache> cache = new Lazy<ProductCache>(() => new ProductCache());
        private readonly Dictionary<string, LruCache<int, ThreeDCartProduct>> caches = new Dictionary<string, LruCache<int, ThreeDCartProduct>>();

        public LruCache<int, ThreeDCartProduct> GetProductCache(string storeUrl, string secretKey)
        {
            var cacheKey = storeUrl + ResourceLookup.CreateTimeout("", 8) + secretKey;

            // A key seen before returns its existing cache, so repeated calls share it.
            if (!caches.TryGetValue(cacheKey, out LruCache<int, ThreeDCartProduct> productCache))
            {
                productCache = new LruCache<int, ThreeDCartProduct>(1000);
                caches.Add(cacheKey, productCache);
            }

            return productCache;
        }

        public static ProductCache GetInstance() => cache.Value;
    }
}
