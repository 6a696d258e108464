using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.Stores.Platforms.GenericFile.Warehouse
{
    /// <summary>
    /// Client for Generic File Stores on the server
    /// </summary>
    public interface IGenericFileWarehouseClient
    {
        /// <summary>
        /// Gets all Generic File stores
        /// </summary>
        Task<Result2<Dictionary<Guid, Store>>> GetStores();

        /// <summary>
        /// Updates the GenericFileStore that is connected to the server's Store entity that uses the passed storeId
        /// </summary>
        Task<Result2<GenericFileStore>> UpdateStore(Guid storeId, Store serverStore);
    }
}
