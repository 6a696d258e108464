/*
 * Buys USPS labels for shipments, and voids or resubmits them, through the USPS web client. Before
 * buying, it refreshes the shipment's dynamic data. When rate shopping is possible, it rates the
 * shipment, takes the accounts of the cheapest service group that fits it, and tries each account
 * until one succeeds. Express1 reseller accounts are handed to the Express1 shipment service with
 * the shipment's type switched. USPS and address-validation errors are rethrown as
 * ShippingException so callers handle a single error type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.AddressValidation;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Processes USPS shipments, using the selected account or the best available account
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Usps)]
    public class UspsShipmentService : ShipmentServiceBase
    {
        /// <summary>
        /// Indexed by shipment type; both the Usps and Express1Usps adapters are looked up here.
        /// </summary>
        private readonly IIndex<ShipmentTypeCode, UspsShipmentType> adapterFactory;
        /// <summary>
        /// Lets reseller accounts be processed by the service registered for Express1Usps.
        /// </summary>
        private readonly IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices;
        private readonly IUspsRateProvider rateProvider;
        /// <summary>
        /// Turns the web client's LabelResult into the UspsResponse stored as the result's label.
        /// </summary>
        private readonly Func<LabelResult, UspsResponse> labelFactory;
        private readonly IUspsTermsAndConditions termsAndConditions;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsShipmentService(
            IIndex<ShipmentTypeCode, UspsShipmentType> adapterFactory,
            IIndex<ShipmentTypeCode, ShipmentServiceBase> shipmentServices,
            IUspsRateProvider rateProvider,
            Func<LabelResult, UspsResponse> labelFactory,
            IUspsTermsAndConditions termsAndConditions)
        {
            this.adapterFactory = adapterFactory;
            this.shipmentServices = shipmentServices;
            this.rateProvider = rateProvider;
            this.labelFactory = labelFactory;
            this.termsAndConditions = termsAndConditions;
        }

        /// <summary>
        /// Processes the shipment using the selected account, or the best account when rates are stale
        /// </summary>
        public async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("Using selected account.");
            UspsShipmentType uspsShipmentType = adapterFactory[ShipmentTypeCode.Usps];
            // Runs before CanRateShop so that the choice between rate shopping and the selected
            // account sees the refreshed shipment.
            uspsShipmentType.UpdateDynamicShipmentData(shipment);

            try
            {
                if (uspsShipmentType.CanRateShop(shipment))
                {
                    return await ProcessWithBestAccount(shipment).ConfigureAwait(false);
                }

                // Checked before any request, so a label is never requested for an account that
                // has not accepted the terms.
                termsAndConditions.EnsureTermsAccepted(shipment);
                ServiceResult<LabelResult> requestResult = await uspsShipmentType.CreateWebClient().ProcessShipmentAsync(shipment).ConfigureAwait(false);
                requestResult.CopyMessagesTo(result);

                ShipmentLabel label = labelFactory(requestResult.GetValue());
                result.SetValue(label);
            }
            catch (UspsException ex)
            {
                // The original exception is kept as the inner exception, and its message is reused
                // as is.
                throw new ShippingException(ex.Message, ex);
            }
            catch (AddressValidationException avex)
            {
                throw new ShippingException(avex.Message, avex);
            }

            return result;
        }

        /// <summary>
        /// Submits the shipment using the USPS account
        /// </summary>
        public void SubmitShipment(ShipmentEntity shipment)
        {
            try
            {
                // Blocks on the async call; GetAwaiter().GetResult() rethrows the original
                // UspsException instead of an AggregateException, so the catch below can match it.
                adapterFactory[ShipmentTypeCode.Usps].CreateWebClient().ProcessShipmentAsync(shipment).GetAwaiter().GetResult();
            }
            catch (UspsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Processes the shipment with the accounts of the lowest rate, trying each in turn
        /// </summary>
        private async Task<ServiceResult<ShipmentLabel>> ProcessWithBestAccount(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("Using lowest overall rate.");
            UspsShipmentType carrierShipmentAdapter = adapterFactory[ShipmentTypeCode.Usps];

            // Rates are sorted from cheapest up, and the first service group that serves this
            // shipment supplies the accounts. For example, with 5.10 for group A, which does not
            // serve the shipment, and 6.20 for group B, B's accounts are used. If no group
            // matches, FirstOrDefault yields null.
            IEnumerable<IUspsAccountEntity> registeredAccounts = rateProvider.GetRates(shipment, result).Rates
                .OrderBy(x => x.Amount)
                .Select(x => x.Tag)
                .OfType<UspsServiceGroup>()
                .Where(x => x.IsServiceFor(shipment))
                .Select(x => x.Accounts)
                .FirstOrDefault();

            if (registeredAccounts == null)
            {
                // Thrown inside the caller's try, so it reaches callers wrapped in a
                // ShippingException.
                throw new UspsException("No registered accounts");
            }

            // Accounts are tried in the group's order, and the loop stops after the first account
            // that succeeds.
            foreach (IUspsAccountEntity account in registeredAccounts.ToList())
            {
                try
                {
                    if (account.UspsReseller == (int) UspsResellerType.Express1)
                    {
                        await ProcessWithReseller(shipment, carrierShipmentAdapter, account, result);
                    }
                    else
                    {
                        termsAndConditions.EnsureTermsAccepted(shipment);
                        carrierShipmentAdapter.UseAccountForShipment(account, shipment);

                        ServiceResult<LabelResult> requestResult = await carrierShipmentAdapter.CreateWebClient().ProcessShipmentAsync(shipment).ConfigureAwait(false);
                        requestResult.CopyMessagesTo(result);
                        result.SetValue(labelFactory(requestResult.GetValue()));
                    }

                    // Reached only when no exception was thrown, so later accounts are skipped
                    // after a success.
                    break;
                }
                catch (UspsInsufficientFundsException)
                {
                    // Can't throw the exception until we've tried each account, so if it's the last one and still not enough funds we'll throw.
                    if (account == registeredAccounts.Last())
                    {
                        // An insufficient-funds error on any earlier account moves on to the next
                        // account. Any other exception leaves the loop at once.
                        throw;
                    }
                }
            }

            // If the group has no accounts, the loop does not run and the result comes back
            // without a label.
            return result;
        }

        /// <summary>
        /// Processes the shipment through the reseller using the specified account
        /// </summary>
        private async Task ProcessWithReseller(ShipmentEntity shipment, UspsShipmentType carrierShipmentAdapter, IUspsAccountEntity account, ServiceResult<ShipmentLabel> result)
        {
            // The shipment now carries the Express1 type, and the selected account ID is saved
            // before the reseller account is applied.
            shipment.ShipmentType = (int) ShipmentTypeCode.Express1Usps;
            shipment.Postal.Usps.OriginalUspsAccountID = shipment.Postal.Usps.UspsAccountID;

            carrierShipmentAdapter.UseAccountForShipment(account, shipment);
            // Loads the Express1-specific data onto the shipment before the Express1 service
            // processes it.
            adapterFactory[ShipmentTypeCode.Express1Usps].LoadShipmentData(shipment, false);

            ServiceResult<ShipmentLabel> resellerResult = await shipmentServices[ShipmentTypeCode.Express1Usps].ProcessShipmentAsync(shipment).ConfigureAwait(false);
            // The reseller's messages and label are merged into this result rather than replacing
            // it.
            result.Merge(resellerResult, true);
        }

        /// <summary>
        /// Void the shipment's label with USPS; a USPS error comes back as a shipping error
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
            try
            {
                // As with label creation, a USPS error here is wrapped in a ShippingException.
                adapterFactory[ShipmentTypeCode.Usps].CreateWebClient().VoidShipment(shipment);
            }
            catch (UspsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
