using System.Xml;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.ShopSite
{
    /// <summary>
    /// Source of xml documents from a ShopSite store
    /// </summary>
    public interface IShopSiteXmlSource
    {
        /// <summary>
        /// Clear any cached data
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Load the xml document for the requested orderNumber
        /// </summary>
        /// <param name="orderNumber">order number to load</param>
        /// <returns> an xml document containing order data</returns>
        XmlDocument LoadXmlDocument(long orderNumber);

        /// <summary>
        /// Progress reporting
        /// </summary>
        ILockHandle ProgressReporter { get; set; }
    }
}
