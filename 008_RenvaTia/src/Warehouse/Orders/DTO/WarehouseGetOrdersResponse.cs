/*
 * Holds a fetched batch of warehouse orders together with import details, whose only field is an
 * error message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenvaTia.Warehouse.Orders.DTO
{
    public class WarehouseGetOrdersResponse
    {
        public IEnumerable<WarehouseOrder> Orders { get; set; }

        public WarehouseImportDetails ImportDetails { get; set; }
    }

    public class WarehouseImportDetails
    {
        public string ErrorMessage { get; set; }
    }
}
