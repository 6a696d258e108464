using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Represents the user's insurance choice for an Amazon SFP shipment
    /// </summary>
    public class AmazonInsuranceChoice : IInsuranceSettings
    {
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonInsuranceChoice(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.AmazonSFP, nameof(shipment.AmazonSFP));
            this.shipment = shipment;
        }

        /// <summary>
        /// The shipment the insurance choice applies to
        /// </summary>
        public ShipmentEntity Shipment => shipment;

        /// <summary>
        /// User has chosen to use penny one insurance for this shipment
        /// </summary>
        public bool? InsurancePennyOne
        {
            get { return shipment.AmazonSFP.CarrierName == "USPS" || shipment.AmazonSFP.CarrierName == "usps"; }
            set {}
        }

        /// <summary>
        /// Is the user's insurance selection RenvaTia
        /// </summary>
        public InsuranceProvider InsuranceProvider => InsuranceProvider.RenvaTia;

        /// <summary>
        /// RenvaTia insurance value
        /// </summary>
        public decimal InsuranceValue
        {
            get { return shipment.AmazonSFP.InsuranceValue; }
            set { shipment.AmazonSFP.InsuranceValue = value; }
        }

        /// <summary>
        /// Whether the shipment is insured
        /// </summary>
        public bool Insured
        {
            get { return shipment.AmazonSFP.Insurance; }
            set { shipment.AmazonSFP.Insurance = value; }
        }
    }
}
