using System;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// The lock for finding or creating an order's customer could not be had
    /// </summary>
    [Serializable]
    public class CustomerAcquisitionLockException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public CustomerAcquisitionLockException(string message) : base(message)
        {
        }
    }
}
