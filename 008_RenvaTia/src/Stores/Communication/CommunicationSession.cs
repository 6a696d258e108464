using System;
using RenvaTia.Data.Connection;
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
        readonly DataConnection2 connection = DataConnection2.Create();

        /// <summary>
        /// Take the lock
        /// </summary>
        public CommunicationSession()
        {
            try
            {
                // the lock is taken on a connection of the program's adapter (DataConnection2, on the database the
                // download saves to); ConnectionManager3 opens connections for SQL Server only
                connection.OpenConnection();
                customerLock = new DatabaseLock(connection.GetActiveConnection(), "CustomerAcquisition");
            }
            catch (SqlAppResourceLockException ex)
            {
                connection.Dispose();
                throw new CustomerAcquisitionLockException(ex.Message);
            }
        }

        /// <summary>
        /// Release the lock
        /// </summary>
        public void Dispose()
        {
            customerLock.Dispose();
            connection.Dispose();
        }
    }
}
