using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Opens a session with Buy.com's order file drop for a store
    /// </summary>
    public interface IBuyDotComSessionFactory
    {
        /// <summary>
        /// Connect and log in with the store's account
        /// </summary>
        Task<IBuyDotComSession> CreateSessionAsync(IBuyDotComStoreEntity store);
    }
}
