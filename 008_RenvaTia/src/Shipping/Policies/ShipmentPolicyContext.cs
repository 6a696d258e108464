using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Context model to be sent to ruleset
    /// </summary>
    public class ShipmentPolicyContext
    {
        private ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Default constuctor
        /// </summary>
        public ShipmentPolicyContext()
        {

        }

        /// <summary>
        /// Shipment type code
        /// </summary>
        public ShipmentTypeCode GetShipmentType()
        {
            return shipmentTypeCode;
        }

        /// <summary>
        /// Sets the shipment type code
        /// </summary>
        public void SetShipmentType(ShipmentTypeCode value)
        {
            switch (value)
            {
                case ShipmentTypeCode.AmazonSFP:
                case ShipmentTypeCode.AmazonSWA:
                    shipmentTypeCode = value;
                    return;
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Shipment
        /// </summary>
        public ShipmentEntity Shipment;

        /// <summary>
        /// True will apply, else false
        /// </summary>
        public bool Applies;

        /// <summary>
        /// Amazon details
        /// </summary>
        public AmazonOrder AmazonDetails;

        /// <summary>
        /// Amazon Order
        /// </summary>
        public AmazonOrder2 AmazonOrder;
    }
}
