namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Details of an update to an order on a Magento store
    /// </summary>
    public struct OrderUpdate
    {
        private long orderId;
        private string action;
        private string status;
        private string comment;
        private string trackingNumber;
        private bool isComplete;

        /// <summary>
        /// Gets the id of the order
        /// </summary>
        public long GetOrderId()
        {
            return orderId;
        }

        /// <summary>
        /// Sets the id of the order
        /// </summary>
        public void SetOrderId(long value)
        {
            orderId = value;
        }

        /// <summary>
        /// The action to perform on the order
        /// </summary>
        public string Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }

        /// <summary>
        /// Gets the status of the order
        /// </summary>
        public string GetStatus()
        {
            return status;
        }

        /// <summary>
        /// Sets the status of the order
        /// </summary>
        public void SetStatus(string value)
        {
            status = value;
        }

        /// <summary>
        /// Gets the comment for the update
        /// </summary>
        public string Comment()
        {
            return comment;
        }

        /// <summary>
        /// Sets the comment for the update
        /// </summary>
        public void SetComment(string value)
        {
            comment = value;
        }

        /// <summary>
        /// Gets the tracking number
        /// </summary>
        public string GetTrackingNumber()
        {
            return trackingNumber;
        }

        /// <summary>
        /// Sets the tracking number
        /// </summary>
        public void SetTrackingNumber(string value)
        {
            trackingNumber = value;
        }

        /// <summary>
        /// Gets whether the order is complete
        /// </summary>
        public bool GetIsComplete()
        {
            return isComplete;
        }

        /// <summary>
        /// Sets whether the order is complete
        /// </summary>
        public void SetIsComplete(bool value)
        {
            isComplete = value;
        }
    }
}
