using System;
using RenvaTia.Data.Utility;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Holds the database lock for finding or creating an order's customer, so two downloads never make
    /// two customers for one buyer; a lock held elsewhere is a CustomerAcquisitionLockException
    /// </summary>
    public sealed class CommunicationSession : IDisposable
    {
        readonly DatabaseLock customerLock;

        /// <summary>
        /// Take the lock
        /// </summary>
        public CommunicationSession()
        {
            try
            {
                customerLock = new DatabaseLock("CustomerAcquisition");
            }
            catch (SqlAppResourceLockException ex)
            {
                throw new CustomerAcquisitionLockException(ex.Message);
            }
        }

        /// <summary>
        /// Release the lock
        /// </summary>
        public void Dispose() => customerLock.Dispose();
    }
}
