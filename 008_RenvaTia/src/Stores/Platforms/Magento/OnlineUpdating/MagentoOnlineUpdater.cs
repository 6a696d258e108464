/*
 * Sends a status change for a Magento order, and for each order grouped with it, to the store's
 * web API, then records the returned status on the local order. The overload without a unit of
 * work creates one, delegates, and then commits it through a new connection. The overload that
 * takes a unit of work only queues the order for saving, so the caller must commit it. For a
 * Complete action, the latest processed shipment supplies the tracking number and a
 * "carrier/service" string. Magento or generic store failures are collected per request and
 * rethrown together before any local change is queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Enums;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Orders.Combine;
using RenvaTia.Stores.Platforms.Magento.Enums;
using RenvaTia.Templates.Tokens;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Shipping;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Magento.OnlineUpdating
{
    /// <summary>
    /// Online updater for Magento
    /// </summary>
    public class MagentoOnlineUpdater : GenericModuleStore, IOnlineUpdater
    {
        static readonly ILog log = LogManager.GetLogger(typeof(MagentoOnlineUpdater));

        /// <summary>
        /// Initializes a new instance of the <see cref="MagentoOnlineUpdater"/> class.
        /// </summary>
        public MagentoOnlineUpdater(GenericModuleStoreEntity store) : base(store)
        {
        }

        /// <summary>
        /// Gets the status code and tracking number that should be used for the given order
        /// </summary>
        private void GetStatusInfo(OrderEntity order, ref string statusCode, ref string trackingNumber)
        {
            // Reset first, so an order with no processed shipment sends an empty carrier and an
            // empty tracking number.
            statusCode = "";
            trackingNumber = "";

            ShipmentEntity shipment = OrderTotalCalculator.GetLatestProcessedShipment(order.OrderID, false);
            if (shipment != null)
            {
                trackingNumber = shipment.TrackingNumber;
                // The value placed in statusCode is the "carrier/service" string, which is later
                // sent as PackageTrackingCarrier, not as an order status.
                statusCode = CreateCarrier(shipment);
            }
        }

        /// <summary>
        /// Create the carrier based on the shipment
        /// </summary>
        private string CreateCarrier(ShipmentEntity shipment)
        {
            string carrier = "";

            // FedEx produces "custom", the same value as any unlisted shipment type. Only UPS and
            // USPS types get a named carrier.
            switch ((ShipmentTypeCode) shipment.ShipmentType)
            {
                case ShipmentTypeCode.FedEx:
                    carrier = "custom";
                    break;
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    carrier = "ups";
                    break;
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Express1Usps:
                case ShipmentTypeCode.Usps:
                    carrier = "usps";
                    break;
                default:
                    carrier = "custom";
                    break;
            }

            string service = ShipmentTypeManager2.GetOriginalOrCurrentShipmentServiceType(shipment);
            // The pattern deletes every character except letters, digits, spaces and hyphens. For
            // example, "Priority Mail (2-Day)" becomes "Priority Mail 2-Day", and the result is
            // "usps/Priority Mail 2-Day".
            string strippedService = new Regex("[^a-zA-Z0-9 -]*").Replace(service, "");
            return string.Format("{0}/{1}", carrier, strippedService);
        }

        /// <summary>
        /// Updates the online status.
        /// </summary>
        public async Task UpdateOnlineStatusAsync(long orderID, OrderAction value, string comment, bool notifyCustomer)
        {
            var uow = new ManagedConnectionUnitOfWork2();
            await UpdateOnlineStatusAsync(orderID, value, comment, notifyCustomer, uow).ConfigureAwait(false);

            // The unit of work is committed into the adapter first, and the adapter transaction is
            // committed second. Without the second call, the queued save would not be made
            // permanent.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                uow.Commit(adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Update the online status of the given order.
        /// </summary>
        public async Task UpdateOnlineStatusAsync(long orderID, OrderAction changeStatusRequestType, string comment, bool notifyCustomer, UnitOfWork2 uow)
        {
            MagentoOrderEntity magentoOrder = OrderLoader.GetEntity(orderID) as MagentoOrderEntity;

            if (magentoOrder == null)
            {
                return;
            }

            // Manual orders are skipped only when they are neither combined nor split. A manual
            // order that is part of a combine or split still gets uploaded.
            if (magentoOrder.IsManual && magentoOrder.CombineSplitStatus == CombineSplitStatusType.None)
            {
                log.InfoFormat("Not uploading status for manual online order {0}.", magentoOrder.OrderID);
                return;
            }

            // Tokens are resolved once against the primary order, and the same text is sent for
            // every grouped order.
            string processedComment = TokenProcessor2.ProcessTokens(comment, orderID, true);

            MagentoWebClient webClient = (MagentoWebClient) GetGateway().CreateDataProvider();
            string newStatus = string.Empty;
            string trackingNumber = string.Empty;

            // Any action other than Complete sends empty carrier and tracking values.
            if (changeStatusRequestType == OrderAction.Complete)
            {
                GetStatusInfo(magentoOrder, ref newStatus, ref trackingNumber);
            }

            string statusCode = string.Empty;

            // Track any exceptions we have in the event we have multiple orders for a store that need updating
            List<Exception> errors = new List<Exception>();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The grouper is resolved by the Magento store type key. Each entry it returns
                // produces its own request, keyed by that entry's MagentoOrderID.
                IEnumerable<MagentoOrderSearchEntity> combinableOrders = await
                scope.ResolveKeyed<IOrderGrouper<MagentoOrderSearchEntity>>(StoreTypeCode.Magento)
                    .GroupOrdersAsync(magentoOrder)
                    .ConfigureAwait(false);

                foreach (MagentoOrderSearchEntity searchResult in combinableOrders)
                {
                    try
                    {
                        MagentoUpdateRequest args = new MagentoUpdateRequest
                        {
                            OrderID = searchResult.MagentoOrderID,
                            Action = EnumDescriptions.GetDescription(changeStatusRequestType),
                            Comment = processedComment,
                            PackageTrackingCarrier = newStatus,
                            PackageTrackingNumber = trackingNumber,
                            NotifyClient = notifyCustomer
                        };
                        // Each successful response overwrites statusCode, so the last successful
                        // request decides the status stored locally.
                        statusCode = webClient.UpdateMagentoOnlineStatus(args);
                    }
                    catch (Exception ex) when (ex is MagentoException || ex is GenericStoreException)
                    {
                        // Only these two exception types are collected so that the remaining
                        // orders are still attempted. Any other exception stops the loop and
                        // propagates at once.
                        errors.Add(ex);
                    }
                }
            }

            if (errors.Any())
            {
                // All messages are joined with newlines, and the first failure is kept as the
                // inner exception. The local order is left unchanged in this case.
                throw new MagentoException(string.Join(Environment.NewLine, errors.Select(x => x.Message)), errors.First());
            }

            // If the grouper returned no entries, statusCode is still empty here.
            magentoOrder.OnlineStatusCode = statusCode;
            magentoOrder.OnlineStatus = GetStatusProvider().GetOnlineStatusDescription(statusCode);
            // This only queues the save. Nothing is persisted until the unit of work is committed.
            uow.AddForSave(magentoOrder);
        }
    }
}
