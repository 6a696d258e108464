/*
 * Forwards insure and void requests for a shipment to two injected clients, and reports whether
 * the shipment has at least one package with RenvaTia insurance and a positive calculated rate.
 * The data source supplies a rate list, which gives the package count and an adapter for each
 * package, and each adapter's insurance settings are checked in index order. The class is
 * registered as a single instance, so the three collaborators are shared by every caller.
 */
using System;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Insure;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Void;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// Main insurer for InsureShip
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class InsureShipInsuranceProvider : InsureShipProviderBase
    {
        private readonly InsuranceDataSource insureShipService;
        private readonly InsureShipRateClient insureShipInsureClient;
        private readonly InsureShipVoidClient insureShipVoidClient;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="insureShipService"></param>
        /// <param name="insureShipInsureClient"></param>
        /// <param name="insureShipVoidClient"></param>
        public InsureShipInsuranceProvider(InsuranceDataSource insureShipService, InsureShipRateClient insureShipInsureClient, InsureShipVoidClient insureShipVoidClient)
        {
            this.insureShipVoidClient = insureShipVoidClient;
            this.insureShipInsureClient = insureShipInsureClient;
            this.insureShipService = insureShipService;
        }

        /// <summary>
        /// Insures the InsuranceValue for the given shipment
        /// </summary>
        public OperationResult GetInsureShipRate(ShipmentEntity shipment)
        {
            // The client's result is returned unchanged, with no extra handling.
            return insureShipInsureClient.Insure(shipment);
        }

        /// <summary>
        /// Voids insurance for the given shipment
        /// </summary>
        public OperationResult GetVoidResult(ShipmentEntity shipment)
        {
            return insureShipVoidClient.Void(shipment);
        }

        /// <summary>
        /// Determines if a shipment is insured with InsureShip
        /// </summary>
        public bool IsInsuredByRenvaTia(ShipmentEntity shipment)
        {
            InsuranceRateList editingService = insureShipService.GetEditingService(shipment);
            bool insured = false;

            // Indices run from 0 to count minus one, so a package count of zero skips the loop and
            // the method returns false.
            foreach (int index in Enumerable.Range(0, editingService.SupportsPackageCount(shipment)))
            {
                IInsuranceSettings package = editingService.GetPackageAdapter(shipment, index).GetInsurance();

                // Packages that are uninsured, or insured by another provider, never reach the
                // rate calculation.
                if (package.Insured && package.InsuranceProvider == InsuranceProvider.RenvaTia)
                {
                    decimal? insuranceValue = InsuranceCalculator.CalculateInsuranceRate(shipment, package.InsuranceValue).Maybe();
                    // A null rate compares false under lifted comparison, so only a rate above
                    // zero counts as insured.
                    if (insuranceValue > 0)
                    {
                        insured = true;
                        // The first qualifying package decides the result, so later packages are
                        // not checked.
                        break;
                    }
                }
            }

            return insured;
        }
    }
}
