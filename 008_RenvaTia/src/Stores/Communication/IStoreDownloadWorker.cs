/*
 * Contract for store download work, where the caller supplies the lock handle and database
 * connection instead of the worker opening its own.
 */
using System.Data.Common;
using System.Threading.Tasks;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Worker used while downloading from a store
    /// </summary>
    public interface IStoreDownloadWorker
    {
        Task ProcessDownloadAsync(ILockHandle lockHandle, IDownloadEntity downloadEntity, DbConnection con);

        Task ResolveOrderIdAsync(string storeToken, long itemId, DbConnection conn);

        /// <summary>
        /// Unlike the other two members, this one is synchronous and looks only at the store token.
        /// </summary>
        bool ShouldSkipOrder(string storeToken);
    }
}
