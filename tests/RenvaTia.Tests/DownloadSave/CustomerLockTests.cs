using RenvaTia.Data.Connection;
using RenvaTia.SqlServer.Common.Data;
using RenvaTia.Stores.Communication;
using Xunit;

namespace RenvaTia.Tests.DownloadSave
{
    /// <summary>The lock a download's order save holds while it finds or makes the order's customer (CommunicationSession).</summary>
    public class CustomerLockTests
    {
        // While another connection holds the customer lock, a download's session is refused; once it is let go, it is taken
        [Fact]
        public void CustomerLockHeldElsewhereRefusesTheSession()
        {
            using (DataConnection2 other = DataConnection2.Create())
            {
                other.OpenConnection();
                Assert.True(SqlAppLockManager.TryAcquire(other.GetActiveConnection(), "CustomerAcquisition"));

                Assert.Throws<CustomerAcquisitionLockException>(() => new CommunicationSession());

                SqlAppLockManager.Release(other.GetActiveConnection(), "CustomerAcquisition");
            }

            new CommunicationSession().Dispose();
        }
    }
}
