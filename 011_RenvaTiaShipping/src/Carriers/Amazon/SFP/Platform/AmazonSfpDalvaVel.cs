/*
 * Buys and voids labels for Amazon SFP shipments through the warehouse API. ProcessShipmentAsync
 * takes the purchase request from the request builder chosen in the constructor, posts it, and
 * turns the untyped response into a Label and then a ShipmentLabel. VoidLabel sends the shipment's
 * stored label ID and blocks until the call finishes. Both paths rethrow every failure as a new
 * ShippingException whose message is built from the innermost exception and the Amazon store's
 * carrier ID.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Selteza.Shared.Collections;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Enums;
using Newtonsoft.Json;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using log4net;
using RenvaTia.Stores.Platforms.Amazon;
using AddressValidatingShipment = RenvaTia.Shipping.DalvaVel.DTOs.AddressValidatingShipment;
using Autofac.Features.Indexed;
using RenvaTia.Shipping.Services;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Platform
{
    /// <summary>
    /// DalvaVel logic to handle processing specifics of AmazonSFP shipments
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class AmazonSfpDalvaVel : DalvaVelShipmentTypeBase, IAmazonSFPDalvaVelShipmentTypePlatform
    {
        private readonly WarehouseApiClient warehouseRequestClient;
        /// <summary>
        /// Combines the shipment with the deserialized Label. The constructor passes a factory that
        /// returns AmazonSfpShipmentLabel, and delegate covariance lets it be stored as this more
        /// general type.
        /// </summary>
        private readonly Func<ShipmentEntity, Label, ShipmentLabel> shipmentFactory;
        protected ILog Log2;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpDalvaVel(WarehouseApiClient warehouseRequestClient,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilderIndex,
            Func<ShipmentEntity, Label, AmazonSfpShipmentLabel> shipmentFactory, Func<Type, ILog> logFactory) :
            base(null, requestBuilderIndex, shipmentFactory, logFactory)
        {
            Log2 = logFactory(typeof(AmazonSfpDalvaVel));
            this.shipmentFactory = shipmentFactory;
            this.warehouseRequestClient = warehouseRequestClient;
            // Resolves the builder registered under the AmazonSFP key, which is
            // AmazonSfpRequestBuilder by its registration attribute. The lookup happens once, at
            // construction.
            RequestBuilder = requestBuilderIndex[ShipmentTypeCode.AmazonSFP];
        }

        /// <summary>
        /// Create and return the label
        /// </summary>
        public override async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>(string.Empty);
            // Built outside the try, so exceptions thrown while building the request reach the
            // caller unwrapped.
            PurchaseLabelRequest request = RequestBuilder.BuildPurchaseRequest(shipment);

            try
            {
                // A null PurchaseLabel path is sent as an empty string rather than passed on as
                // null.
                object response = await warehouseRequestClient
                    .MakeRequest(request, AmazonApiMethods.PurchaseLabel ?? string.Empty, HttpMethod.Post, "PurchaseLabel")
                    .ConfigureAwait(false);

                // Serializes the untyped response back to JSON and reads it as a Label, which maps
                // whatever object the client returned onto the Label shape.
                Label label = JsonConvert.DeserializeObject<Label>(JsonConvert.SerializeObject(response));

                result.Value = shipmentFactory(shipment, label);
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
            catch (Exception ex)
            {
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }

            return result;
        }

        /// <summary>
        /// Void the label
        /// </summary>
        public override void VoidLabel(ShipmentEntity shipment)
        {
            try
            {
                object response = null;
                // Runs the async request on the thread pool and waits on it, so this synchronous
                // override does not block on the caller's context. The label ID is sent both as
                // the payload and inside the URL path.
                Task task = Task.Run(async () =>
                {
                    response = await warehouseRequestClient
                        .MakeRequest(new RequestPayload<string>(shipment.AmazonSFP.DalvaVelLabelID),
                            AmazonApiMethods.VoidLabelPath(shipment.AmazonSFP.DalvaVelLabelID),
                            HttpMethod.Put, "VoidLabel")
                        .ConfigureAwait(false);
                });
                // A failed task surfaces as an AggregateException; GetBaseException in the catch
                // blocks unwraps it to the innermost error before translation.
                Task.WaitAll(task);
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
            catch (Exception ex)
            {
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipment)));
            }
        }

        /// <summary>
        /// Source used when logging the api calls
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.AmazonSFP;

        /// <summary>
        /// Type of shipment this platform is built for
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.AmazonSFP;

        /// <summary>
        /// Gets the carrier id from the shipment
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment) =>
            (shipment?.Order?.Store as AmazonStoreEntity)?.PlatformAmazonCarrierID ?? string.Empty;

        /// <summary>
        /// Gets the label id from the shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment) => shipment.AmazonSFP.DalvaVelLabelID;
    }
}
