using RenvaTia.Stores;

namespace RenvaTia.Warehouse.Configuration.Stores.DTO
{
    /// <summary>
    /// A store as the hub configures it (its actions travel as JSON in ActionsPayload)
    /// </summary>
    public class StoreConfiguration
    {
        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }

        public StoreTypeCode StoreType { get; set; }

        public string StoreLicense { get; set; }

        public bool ManagedInHub { get; set; }

        public string ActionsPayload { get; set; }
    }
}
