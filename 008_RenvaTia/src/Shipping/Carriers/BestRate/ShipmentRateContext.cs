using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Holds the rates of a shipment together with the selected rate and the rate filter
    /// </summary>
    public class ShipmentRateContext
    {
        private RateResult primaryRate;
        private RateResult secondaryRate;
        private ShipmentTypeBase selectedRate;
        private RateItem rateFilter;
        private ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentRateContext(RateResult primaryRate, RateResult secondaryRate, ShipmentEntity shipment)
        {
            SetPrimaryRate(primaryRate);
            SetSecondaryRate(secondaryRate);
            SetShipment(shipment);
        }

        /// <summary>
        /// Primary rate
        /// </summary>
        public RateResult GetPrimaryRate()
        {
            return primaryRate;
        }

        /// <summary>
        /// Set the primary rate
        /// </summary>
        private void SetPrimaryRate(RateResult value)
        {
            primaryRate = value;
        }

        /// <summary>
        /// Secondary rate
        /// </summary>
        public RateResult GetSecondaryRate()
        {
            return secondaryRate;
        }

        /// <summary>
        /// Set the secondary rate
        /// </summary>
        private void SetSecondaryRate(RateResult value)
        {
            secondaryRate = value;
        }

        /// <summary>
        /// Selected rate
        /// </summary>
        public ShipmentTypeBase GetSelectedRate()
        {
            return selectedRate;
        }

        /// <summary>
        /// Set the selected rate
        /// </summary>
        public void SetSelectedRate(ShipmentTypeBase value)
        {
            selectedRate = value;
        }

        /// <summary>
        /// Rate filter
        /// </summary>
        public RateItem GetRateFilter()
        {
            return rateFilter;
        }

        /// <summary>
        /// Set the rate filter
        /// </summary>
        public void SetRateFilter(RateItem value)
        {
            rateFilter = value;
        }

        /// <summary>
        /// Shipment entity
        /// </summary>
        public ShipmentEntity GetShipment()
        {
            return shipment;
        }

        /// <summary>
        /// Set the shipment entity
        /// </summary>
        private void SetShipment(ShipmentEntity value)
        {
            shipment = value;
        }
    }
}
