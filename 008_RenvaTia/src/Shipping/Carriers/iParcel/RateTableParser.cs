using System;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Handles converting a custom items string to a Dictionary of Item References and cost contained in the
    /// string
    /// </summary>
    public class RateTableParser
    {
        private readonly ITokenResolver iParcelExpressServiceUrlTokenProcessor;
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateTableParser(ShipmentEntity shipment) : this(shipment, new DefaultTokenResolver())
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RateTableParser(ShipmentEntity shipment, ITokenResolver resolver)
        {
            this.shipment = shipment;
            this.iParcelExpressServiceUrlTokenProcessor = resolver;
        }

        /// <summary>
        /// Gets the Item References from the custom items string
        /// </summary>
        public Dictionary<string, int> ParseRateTable(string itemDescription)
        {
            Dictionary<string, int> map = new Dictionary<string, int>();

            string customItemString = iParcelExpressServiceUrlTokenProcessor.ResolveTokens(itemDescription, this.shipment).Trim();

            if (customItemString.EndsWith("|", StringComparison.OrdinalIgnoreCase))
            {
                customItemString = customItemString.Remove(customItemString.Length - 1);
            }

            foreach (string item in customItemString.Split('|'))
            {
                ////Split each value into value[0]: value itemReference and value[1]: Cost of of individual item
                string[] values = item.Trim().Split(',');
                if (values.Length != 2)
                {
                    throw new iParcelException(
                        "The UPS response failed to return the item cost, or item cost was entered incorrectly.");
                }

                if (string.IsNullOrWhiteSpace(values[0]))
                {
                    throw new iParcelException(
                        "The UPS response failed to return the item cost, or item cost was entered incorrectly.");
                }

                int cost = 0;
                if (!int.TryParse(values[1].Trim(), out cost))
                {
                    throw new iParcelException(
                        string.Format("'{0}' Is not a in the correct cost|ItemReference format. Example: 10.99|12345", values[1]));
                }

                // Using the Dictionary to sum cost if more than one item has same item reference
                string itemReference = values[0].Trim();
                if (map.ContainsKey(itemReference))
                {
                    map[itemReference] += cost;
                }
                else
                {
                    map.Add(itemReference, cost);
                }                
            }

            return map;
        }
    }
}
