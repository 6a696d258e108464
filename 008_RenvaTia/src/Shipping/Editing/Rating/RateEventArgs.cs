using System;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The rate a rating event is about
    /// </summary>
    public class RateEventArgs : EventArgs
    {
        private readonly RateItem rate;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateEventArgs(RateItem rate)
        {
            this.rate = rate;
        }

        /// <summary>
        /// The rate
        /// </summary>
        public RateItem GetRate() => rate;
    }
}
