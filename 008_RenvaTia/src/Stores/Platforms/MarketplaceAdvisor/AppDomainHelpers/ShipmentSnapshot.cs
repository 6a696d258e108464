using RenvaTia.Data.Model.EntityClasses;
using System;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers
{
    /// <summary>
    /// Serializable copy of the shipment values needed by the web client
    /// </summary>
    [Serializable]
    public class ShipmentSnapshot
    {
        bool Processed;
        bool Voided;
        DateTime ShipDate;
        string TrackingNumber;
        decimal ShipmentCost;
        int ServiceLevel;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSnapshot()
        {
            
        }

        /// <summary>
        /// Constructor taking the shipment entity
        /// </summary>
        public ShipmentSnapshot(ShipmentEntity shipment)
        {
            Processed = shipment.Processed;
            Voided = shipment.Voided;
            ShipDate = shipment.ShipDate;
            TrackingNumber = shipment.TrackingNumber;
            ShipmentCost = shipment.ShipmentCost;
            ServiceLevel = MarketplaceAdvisorOrdersSettings.GetServiceLevel(shipment);
        }

        /// <summary>
        /// Whether the shipment is processed
        /// </summary>
        public bool GetProcessed()
        {
            return Processed;
        }

        /// <summary>
        /// Set whether the shipment is processed
        /// </summary>
        public void SetProcessed(bool value)
        {
            Processed = value;
        }

        /// <summary>
        /// Whether the shipment is voided
        /// </summary>
        public bool GetVoided()
        {
            return Voided;
        }

        /// <summary>
        /// Set whether the shipment is voided
        /// </summary>
        public void SetVoided(bool value)
        {
            Voided = value;
        }

        /// <summary>
        /// The ship date
        /// </summary>
        public DateTime GetShipDate()
        {
            return ShipDate;
        }

        /// <summary>
        /// Set the ship date
        /// </summary>
        public void SetShipDate(DateTime value)
        {
            ShipDate = value;
        }

        /// <summary>
        /// The tracking number
        /// </summary>
        public string GetTrackingNumber()
        {
            return TrackingNumber;
        }

        /// <summary>
        /// Set the tracking number
        /// </summary>
        public void SetTrackingNumber(string value)
        {
            TrackingNumber = value;
        }

        /// <summary>
        /// The shipment cost
        /// </summary>
        public decimal GetShipmentCost()
        {
            return ShipmentCost;
        }

        /// <summary>
        /// Set the shipment cost
        /// </summary>
        public void SetShipmentCost(decimal value)
        {
            ShipmentCost = value;
        }

        /// <summary>
        /// The service level
        /// </summary>
        public int GetServiceLevel()
        {
            return ServiceLevel;
        }

        /// <summary>
        /// Set the service level
        /// </summary>
        public void SetServiceLevel(int value)
        {
            ServiceLevel = value;
        }
    }
}
