/*
 * Buys and voids UPS labels, sending each request either to the DalvaVel web client or to the
 * injected settings object, depending on UpsAccountRules.ShouldProcessThroughUniversalApi for the
 * shipment's UPS account. ProcessShipmentAsync builds a purchase request with the inherited
 * RequestBuilder and gets a Label from PurchaseLabelRequest. It then wraps that label through
 * createArtifact into the ServiceResult value. Failures inside the purchase are rethrown as
 * ShippingException with a message translated by the base class, using the account's
 * DalvaVelCarrierId as the operation name. Voiding follows the same account rule, and on the
 * settings path freight services are skipped.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using log4net;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel
{
    /// <summary>
    /// DalvaVel UPS shipping clerk
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class UpsDalvaVelCarrier : DalvaVelShipmentTypeBase, IUpsShippingClerk
    {
        /// <summary>
        /// Builds the ShipmentLabel returned to callers from the shipment and the purchased label;
        /// it is also passed to the base constructor.
        /// </summary>
        private readonly Func<ShipmentEntity, Label, ShipmentLabel> createArtifact;
        /// <summary>
        /// Used only to supply an account to UspsInsufficientFundsException.
        /// </summary>
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository;
        private readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> upsAccountRepository;
        /// <summary>
        /// Purchases and voids labels when the account is not routed through the universal API.
        /// </summary>
        private readonly RenvaTia.Shipping.Carriers.Ups.DalvaVel.UpsDalvaVelSettings settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsDalvaVelCarrier(RenvaTia.Shipping.DalvaVel.DalvaVelClient dalvaVelWebClient,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> dalvaVelShippingClerkFactory,
            Func<ShipmentEntity, Label, UpsDalvaVelShipment> createArtifact,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> upsAccountRepository,
            CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository,
            Func<Type, ILog> createLogger,
            RenvaTia.Shipping.Carriers.Ups.DalvaVel.UpsDalvaVelSettings settings) : base(dalvaVelWebClient, dalvaVelShippingClerkFactory, createArtifact, createLogger)
        {
            this.upsAccountRepository = upsAccountRepository;
            this.uspsAccountRepository = uspsAccountRepository;
            this.settings = settings;
            this.createArtifact = createArtifact;
        }

        /// <summary>
        /// Get the ApiLogSource for the provider
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.UPS;

        /// <summary>
        /// The shipment type code
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.Ups;

        /// <summary>
        /// Create a label for the shipment
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> CreateLabelAsync2(ShipmentEntity rootShipment)
        {
            // Delegates directly, so this entry point shares all of ProcessShipmentAsync's routing
            // and error handling.
            return ProcessShipmentAsync(rootShipment);
        }

        /// <summary>
        /// Purchases a label and returns the configured UPS shipment
        /// </summary>
        public override async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));
            // The same result object is passed into the purchase call, then receives the artifact
            // as its Value before it is returned.
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>(string.Empty);

            try
            {
                var purchaseRequest = RequestBuilder.BuildPurchaseRequest(shipment);
                Label label = await PurchaseLabelRequest(purchaseRequest, shipment, result).ConfigureAwait(false);
                result.Value = createArtifact(shipment, label);
                return result;
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                // The filter above excludes only the exact ShippingException type, so subclasses
                // still land here. The message is matched on text: if the inherited
                // InsufficientFundsMessage appears anywhere in it, the first USPS lookup account
                // is attached, or null when there is none.
                if (ex.Message.Contains(InsufficientFundsMessage))
                {
                    throw new ShippingException(new UspsInsufficientFundsException(uspsAccountRepository.LookupAccounts.FirstOrDefault(), TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment))));
                }

                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
            catch (Exception ex)
            {
                // An exact ShippingException lands here and is wrapped again with a translated
                // message, so failures inside the try surface as ShippingException. The null check
                // above the try is not wrapped.
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
        }

        /// <summary>
        /// Purchases a label through DalvaVel when the account allows it, otherwise through the warehouse
        /// </summary>
        private async Task<Label> PurchaseLabelRequest(PurchaseLabelRequest request, ShipmentEntity shipment, ServiceResult<ShipmentLabel> result)
        {
            // The account is looked up on every call. True sends the request to the DalvaVel web
            // client; false sends it to settings.PurchaseLabel.
            if (UpsAccountRules.ShouldProcessThroughUniversalApi(upsAccountRepository.GetAccountForShipment(shipment)))
            {
                return await WebClient.GetLabelForRate(request, LogSource, result).ConfigureAwait(false);
            }

            Label label = await settings.PurchaseLabel(request).ConfigureAwait(false);
            return label;
        }

        /// <summary>
        /// Void a label
        /// </summary>
        public void VoidShipmentIfSupported(ShipmentEntity shipment)
        {
            if (UpsAccountRules.ShouldProcessThroughUniversalApi(upsAccountRepository.GetAccountForShipment(shipment)))
            {
                // base.VoidLabel runs the inherited implementation and bypasses this class's
                // override, which voids through settings.
                base.VoidLabel(shipment);
                return;
            }
            else
            {
                // On the settings path, freight services are not voided at all, and the method
                // returns without error.
                if (!UpsDeliveryDateHelper.IsFreight((UpsServiceType) shipment.Ups.Service))
                {
                    VoidLabel(shipment);
                }
            }
        }

        /// <summary>
        /// Gets the account number from the ups account entity
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment)
        {
            // This value becomes the operation name passed to TranslateErrorMessage in each catch
            // block.
            return upsAccountRepository.GetAccountForShipment(shipment).DalvaVelCarrierId;
        }

        /// <summary>
        /// Gets the label ID for a UPS shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment)
        {
            return shipment.Ups.DalvaVelLabelID;
        }

        /// <summary>
        /// Void a UPS shipment
        /// </summary>
        public override void VoidLabel(ShipmentEntity shipment)
        {
            try
            {
                // Task.Run plus Task.WaitAll blocks the caller until the asynchronous void
                // finishes. A failure arrives wrapped in AggregateException, and GetBaseException
                // in the handlers unwraps it to the underlying error.
                var voidTask = Task.Run(async () => await settings.VoidLabel(GetLabelId(shipment)).ConfigureAwait(false));
                Task.WaitAll(voidTask);
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
            catch (Exception ex)
            {
                // Exact ShippingException instances are also rewrapped with a translated message.
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
        }
    }
}
