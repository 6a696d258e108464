using System.Collections.Generic;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.AmeriCommerce.WebServices;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Defines a function that can be called later on with an instance of an AmeriCommerceStoreEntity.  Returns a list
    /// of StoreTrans
    /// </summary>
    internal delegate List<StoreTrans> GetStoreTransactionsHandler(AmeriCommerceStoreEntity store);
}
