using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// A session with Buy.com's order file drop: the order listings waiting to be downloaded, each one's content, and
    /// marking one done
    /// </summary>
    public interface IBuyDotComSession : IDisposable
    {
        /// <summary>
        /// The names of the order listings waiting to be downloaded
        /// </summary>
        Task<List<string>> GetSkusAsync();

        /// <summary>
        /// The content of the given order listing
        /// </summary>
        Task<string> GetListingAsync(string downloadName);

        /// <summary>
        /// Mark the given order listing as downloaded
        /// </summary>
        Task DeleteListingAsync(string fileName);
    }
}
