using Selteza.Shared.Utility;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Ensures the insurance of the shipment is set up before processing
    /// </summary>
    public class InsuranceSetupRule : LabelRetrievalRule, IResultFactory<ShipmentEntity>
    {
        // the insurance set-up before processing: InsuranceService.GetInsuranceEstimateAsync
        private readonly InsuranceService insuranceSynchronizer;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceSetupRule(InsuranceService insuranceSynchronizer)
        {
            this.insuranceSynchronizer = insuranceSynchronizer;
        }

        /// <summary>
        /// Wait for the insurance of the shipment to be set up
        /// </summary>
        public OperationResult CreateResult(ShipmentEntity shipment)
        {
            insuranceSynchronizer.GetInsuranceEstimateAsync(shipment).Wait();

            return OperationResult.Success();
        }
    }
}
