using System;
using System.Collections.Generic;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Arguments carrying the items being processed and an optional scheduled time
    /// </summary>
    public class ProcessingItemsEventArgs : EventArgs
    {
        // items being processed
        private List<XPathContext> messages;

        // the scheduled time, if any
        private DateTime? futureDelivery;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessingItemsEventArgs(List<XPathContext> messages)
        {
            this.messages = messages;
        }

        /// <summary>
        /// The collection of items being processed
        /// </summary>
        public List<XPathContext> GetProcessingItems() => messages;

        /// <summary>
        /// Get the scheduled time
        /// </summary>
        public DateTime? GetScheduledTime() => futureDelivery;

        /// <summary>
        /// Set the scheduled time
        /// </summary>
        public void SetScheduledTime(DateTime? value) => futureDelivery = value;
    }
}
