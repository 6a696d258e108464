using System;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Insure;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Buys the insurance policy of a shipment insured through the company's insurance when it is processed
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class InsuranceProcessor
    {
        private readonly Func<InsureShipRateClient> createPolicyClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceProcessor(Func<InsureShipRateClient> createPolicyClient)
        {
            this.createPolicyClient = createPolicyClient;
        }

        /// <summary>
        /// Whether a package of the shipment is insured through the company's insurance and no policy was created for it yet
        /// </summary>
        public bool IsPaymentPending(ShipmentEntity shipment) =>
            shipment.InsurancePolicy?.CreatedWithApi != true &&
            ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment)
                .Any(x => x.InsuranceChoice.Insured && x.InsuranceChoice.InsuranceProvider == InsuranceProvider.RenvaTia && x.InsuranceChoice.InsuranceValue > 0);

        /// <summary>
        /// Create the shipment's insurance policy
        /// </summary>
        public OperationResult InsureShipping(ShipmentEntity shipment) => createPolicyClient().GetQuote(shipment);
    }
}
