using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Provides the url of a Magento store
    /// </summary>
    public interface IMagentoUrlProvider
    {
        /// <summary>
        /// Gets the url of the given store
        /// </summary>
        Result2<Uri> GetStoreUrl(MagentoStoreEntity store);
    }
}
