using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Core.Stores.Content
{
    /// <summary>
    /// Provides content of orders.
    /// </summary>
    public interface IStoreContentProvider
    {
        /// <summary>
        /// Gets the content keys for the given orders.
        /// </summary>
        Result2<Tuple<long, string>> GetOrderContentKeys(IEnumerable<IOrderEntity> orders);
    }
}
