/*
 * Pushes order status and shipment tracking to Yahoo through an API client, then records the
 * resulting status code on the local order row. UpdateTrackingAsync works from an order id, while
 * UploadOrderAsync finds the latest processed shipment and hands it to SendShipmentAsync. For
 * non-manual orders, both paths first call the status provider's SendSuspendedOrderUpdates and
 * make one client call per returned string; failures are raised together as a YahooException.
 * ResolveCarrierName maps a shipment's type to the carrier string sent with its tracking number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Yahoo.OnlineUpdating;

namespace RenvaTia.Stores.Platforms.Yahoo.ApiIntegration
{
    /// <summary>
    /// Uploads order status and shipment details to the online store
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class YahooOnlineUpdater : IYahooApiUpdater
    {
        private readonly ILog log;
        private readonly IYahooApiClient webClient;
        private readonly ShipmentService shippingManager;
        private readonly YahooStatusProvider suspendedUpdateHandler;
        /// <summary>
        /// Lower-case substrings tested in this order by DetermineOtherCarrier, which returns the
        /// matching entry itself, so "stamps.com" must stay ahead of "stamps" to be reported as
        /// such.
        /// </summary>
        private readonly List<string> usps = new List<string> { "usps", "us postal service", "stamshcan", "stamps.com", "stamps" };

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooOnlineUpdater(Func<Type, ILog> createLogger, IYahooApiClient webClient, ShipmentService shippingManager, YahooStatusProvider suspendedUpdateHandler)
        {
            this.suspendedUpdateHandler = suspendedUpdateHandler;
            this.webClient = webClient;
            log = createLogger(GetType());
            this.shippingManager = shippingManager;
        }

        /// <summary>
        /// Update the status of the remote order
        /// </summary>
        public async Task UpdateTrackingAsync(IYahooStoreEntity store, long orderId, string newStatusCode)
        {
            // The as-cast yields null both when nothing is loaded and when the entity is not a
            // Yahoo order, and either case takes the warning branch.
            IYahooOrderEntity order = OrderLoader.GetEntity(orderId) as YahooOrderEntity;

            if (order != null)
            {
                // Manual orders get neither a remote update nor a local status change on this
                // path.
                if (!order.IsManual)
                {
                    // Each returned string becomes the second argument of one SendShipmentUpdate
                    // call, so an empty result makes no remote calls but still saves the status.
                    IEnumerable<string> results = await suspendedUpdateHandler.SendSuspendedOrderUpdates(order).ConfigureAwait(false);

                    var firstError = InsureShipRateResult.Option<YahooException>();
                    // Every call is wrapped through firstError.Or, and ThrowFailures builds any
                    // raised exception as a YahooException from the message and inner exception.
                    TaskRunnerExtensions.ThrowFailures(results.Select(x => firstError.Or(() => webClient.SendShipmentUpdate(store, x, newStatusCode))), (message, ex) => new YahooException(message, ex));

                    // If ThrowFailures throws, this line is not reached and the local status keeps
                    // its old value.
                    UpdateOrderOnlineStatus(orderId, newStatusCode);
                }
            }
            else
            {
                log.WarnFormat("Order {0} not found attempting status update, it was probabally deleted.", orderId);
            }
        }


        /// <summary>
        /// Update the status of the remote order
        /// </summary>
        public async Task UploadOrderAsync(IYahooStoreEntity store, long shipmentID)
        {
            // A null result is treated as a deleted shipment: it is logged and nothing is sent or
            // saved.
            ShipmentEntity shipment = OrderTotalCalculator.GetLatestProcessedShipment(shipmentID, false);

            if (shipment == null)
            {
                log.InfoFormat("Attempting to update online status for a deleted shipment. Shipment id: {0}", shipmentID);
                return;
            }

            await SendShipmentAsync(store, shipment).ConfigureAwait(false);
        }

        /// <summary>
        /// Update the status of the remote order
        /// </summary>
        public async Task SendShipmentAsync(IYahooStoreEntity store, ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            // No null check follows, so the shipment's order is expected to be a Yahoo order.
            IYahooOrderEntity order = shipment.Order as IYahooOrderEntity;

            if (!order.IsManual)
            {
                IEnumerable<string> results = await suspendedUpdateHandler.SendSuspendedOrderUpdates(order).ConfigureAwait(false);

                var firstError = InsureShipRateResult.Option<YahooException>();
                // ToList makes every tracking call before ThrowFailures receives the list, so all
                // calls have run before any failure is reported.
                TaskRunnerExtensions.ThrowFailures(results.Select(x => firstError.Or(() => webClient.SendTracking(store, x, shipment.TrackingNumber, ResolveCarrierName(shipment)))).ToList(), (message, ex) => new YahooException(message, ex));
            }

            // A blank tracking number gives "Processing" and any other gives "Shipped". This runs
            // for manual orders too, so they still get a local status.
            string newStatusCode = StringUtility.IsNullOrWhiteSpace(shipment.TrackingNumber) ? "Processing" : "Shipped";

            UpdateOrderOnlineStatus(order.OrderID, newStatusCode);
        }


        /// <summary>
        /// Update the online status of the given order
        /// </summary>
        private void UpdateOrderOnlineStatus(long orderID, string statusCode)
        {
            UnitOfWork2 unitOfWork = new ManagedConnectionUnitOfWork2();

            // With IsNew false and only the two status fields set, the save updates the existing
            // row with that id instead of inserting, and leaves its other columns alone.
            OrderEntity order = new OrderEntity(orderID) { IsNew = false, OnlineStatusCode = statusCode, OnlineStatus = statusCode };
            unitOfWork.AddForSave(order);

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // The unit of work runs its saves through the adapter, and the adapter's own
                // Commit then finalizes them before the adapter is disposed.
                unitOfWork.Commit(adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Determine the carrier name that Yahoo supports
        /// </summary>
        public string ResolveCarrierName(ShipmentEntity shipment)
        {
            shippingManager.Normalize(shipment);
            // Codes with no case below fall to the default and report "other".
            ShipmentTypeCode shipmentTypeCode = (ShipmentTypeCode)shipment.ShipmentType;

            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Express1Stamps:
                    return DetermineExpress1Carrier(shipment);

                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.BestRate:
                case ShipmentTypeCode.OnTrac:
                    return "other";

                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    return DetermineUpsCarrier(shipment);

                case ShipmentTypeCode.Usps:
                    return "usps";

                case ShipmentTypeCode.AmazonSWA:
                    return "other";

                case ShipmentTypeCode.FedEx:
                    return "other";

                case ShipmentTypeCode.Other:
                    return DetermineOtherCarrier(shipment);

                default:
                    return "other";
            }
        }

        /// <summary>
        /// Stamps and Endicia have been combined into this single type.  We need to determine which underlying provider was used.
        /// </summary>
        private string DetermineExpress1Carrier(ShipmentEntity shipment)
        {
            // Both branches return "usps", so an Express1 shipment always reports usps whatever
            // its postal service.
            if (!ShipmentTypeManager.IsDomesticOrSpecial((PostalServiceType)shipment.Postal.Service))
            {
                return "usps";
            }

            return "usps";
        }

        /// <summary>
        /// Determine the carrier for a UPS shipment
        /// </summary>
        private string DetermineUpsCarrier(ShipmentEntity shipment)
        {
            // A Mail Innovations shipment with a non-empty USPS tracking number reports "usps";
            // with an empty number it reports "ups".
            if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType)shipment.Ups.Service) && shipment.Ups.UspsTrackingNumber.Length > 0)
            {
                return "usps";
            }

            return "ups";
        }


        /// <summary>
        /// Determine the carrier for a "Other" shipment type
        /// </summary>
        private string DetermineOtherCarrier(ShipmentEntity shipment)
        {
            // The carrier is lowercased before comparison. For example, "Stamps.com Priority"
            // becomes "stamps.com priority", which first contains "stamps.com", so that entry is
            // returned rather than "usps".
            string carrierUpper = shipment.Other.Carrier.ToLower();

            foreach (string compare in usps)
            {
                if (carrierUpper.Contains(compare))
                {
                    return compare;
                }
            }

            return "other";
        }
    }
}
