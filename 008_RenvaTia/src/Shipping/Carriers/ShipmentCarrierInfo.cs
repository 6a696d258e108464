using System;
using System.Text.RegularExpressions;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Identifies the carrier of a shipment from its carrier name
    /// </summary>
    public class ShipmentCarrierInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentCarrierInfo(ShipmentEntity shipment) : this(shipment, EnsureOtherShipmentLoaded)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentCarrierInfo(ShipmentEntity shipment, Action<ShipmentEntity> ensureOtherShipmentLoaded)
        {
            if (ensureOtherShipmentLoaded == null)
            {
                throw new ArgumentNullException("");
            }

            ensureOtherShipmentLoaded(shipment);
            ParseCarrierName(shipment.Other.Carrier);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentCarrierInfo(string carrierName)
        {
            ParseCarrierName(carrierName);
        }

        /// <summary>
        /// Whether the carrier name matched the primary carrier
        /// </summary>
        public bool HasPrimaryMatch { get; private set; }

        /// <summary>
        /// Whether the carrier name matched the secondary carrier
        /// </summary>
        public bool HasSecondaryMatch { get; private set; }

        /// <summary>
        /// Whether the carrier name matched the tertiary carrier
        /// </summary>
        public bool HasTertiaryMatch { get; private set; }

        /// <summary>
        /// Whether the carrier name matched the quaternary carrier
        /// </summary>
        public bool HasQuaternaryMatch { get; private set; }

        /// <summary>
        /// Name of the carrier
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Determine the carrier from the given name
        /// </summary>
        private void ParseCarrierName(string carrierName)
        {
            string normalizedName = Regex.Replace(carrierName, "", "");

            if (normalizedName.IndexOf("", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HasSecondaryMatch = true;
                Name = "";
                return;
            }

            if (normalizedName.IndexOf("", 0, StringComparison.OrdinalIgnoreCase) >= 0 ||
                carrierName.IndexOf("", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HasPrimaryMatch = true;
                Name = "";
                return;
            }

            if (normalizedName.IndexOf("", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HasTertiaryMatch = true;
                Name = "";
                return;
            }

            if (normalizedName.IndexOf("", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                HasQuaternaryMatch = true;
                Name = "";
                return;
            }

            Name = carrierName;
        }

        /// <summary>
        /// Make sure the other shipment data of the shipment is loaded
        /// </summary>
        private static void EnsureOtherShipmentLoaded(ShipmentEntity shipment)
        {
            if (shipment.Other != null)
            {
                return;
            }

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                lifetimeScope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.Other).LoadShipmentData(shipment, false);
            }
        }
    }
}
