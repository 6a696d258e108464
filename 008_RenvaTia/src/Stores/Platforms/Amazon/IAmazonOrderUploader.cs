/*
 * Sends shipment and cancellation updates for one Amazon store; both calls are asynchronous and
 * take a sequence of long ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Uploads order information to Amazon
    /// </summary>
    public interface IAmazonOrderUploader
    {
        Task UploadShipmentsAsync(AmazonStoreEntity store, IEnumerable<long> ids);

        Task UploadCancellationsAsync(AmazonStoreEntity store, IEnumerable<long> ids);
    }
}
