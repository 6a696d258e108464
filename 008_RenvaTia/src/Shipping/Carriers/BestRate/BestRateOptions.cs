using System;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Marks the rates got on this thread, while it stands, as rates for best rate (whose blank weights are rated
    /// at the carriers' best-rate minimum)
    /// </summary>
    public sealed class BestRateOptions : IDisposable
    {
        [ThreadStatic]
        private static int depth;

        /// <summary>
        /// Start rating for best rate on this thread
        /// </summary>
        public BestRateOptions()
        {
            depth++;
        }

        /// <summary>
        /// Whether this thread is rating for best rate
        /// </summary>
        public static bool IsActive() => depth > 0;

        /// <summary>
        /// Stop rating for best rate on this thread
        /// </summary>
        public void Dispose()
        {
            depth--;
        }
    }
}
