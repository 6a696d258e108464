using System.Collections.Generic;
using RenvaTia.Warehouse.Configuration.Stores.DTO;

namespace RenvaTia.Warehouse.Configuration.DTO
{
    /// <summary>
    /// A warehouse's configuration as the hub sends it: the customer's DalvaVel account and the stores it manages
    /// </summary>
    public class HubConfiguration
    {
        public string DalvaVelAccountID { get; set; }

        public string DalvaVelApiKey { get; set; }

        public IEnumerable<StoreConfiguration> StoreConfigurations { get; set; }
    }
}
