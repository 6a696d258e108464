using System.Collections.Concurrent;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The rates fetched so far, keyed by shipment; cleared when carrier accounts or settings change
    /// </summary>
    public class RatingCache
    {
        private static readonly RatingCache instance = new RatingCache();
        private readonly ConcurrentDictionary<string, RateResult> rates = new ConcurrentDictionary<string, RateResult>();

        /// <summary>
        /// The one cache of the program
        /// </summary>
        public static RatingCache Instance => instance;

        /// <summary>
        /// Drop every cached rate so that the next request goes to the carriers
        /// </summary>
        public void Clear()
        {
            rates.Clear();
        }
    }
}
