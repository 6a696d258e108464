using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping;
using RenvaTia.Warehouse.Configuration.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers.DTO
{
    /// <summary>
    /// A carrier account as the hub configures it; the carrier's own settings are in AdditionalData, by name
    /// </summary>
    public class CarrierConfiguration
    {
        public Guid HubCarrierID { get; set; }

        public int HubVersion { get; set; }

        public ShipmentTypeCode CarrierType { get; set; }

        public bool IsOneBalance { get; set; }

        public string DalvaVelCarrierID { get; set; }

        public ConfigurationAddress Address { get; set; }

        public ThermalLanguage RequestedLabelFormat { get; set; }

        public Dictionary<string, JToken> AdditionalData { get; set; }
    }
}
