/*
 * Wraps the Newegg API clients behind one service. Each public call first turns the store entity
 * into a NeweggStore credential object. It then asks the injected factory for a credential
 * validator, an order downloader or a shipping client and forwards the request. Orders can be
 * fetched as a window ending three minutes before now, as one page of a date range, or by specific
 * numbers taken from database entities whose dates are shifted to Pacific time. Shipment upload
 * builds a one-package request from the shipment's carrier, service, origin address and items,
 * sends it, and throws NeweggException when the response counts failed packages.
 */
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Stores.Platforms.Newegg.Enums;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Stores.Platforms.Newegg.Net;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download.Response;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Response;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Shipping.Response;
using RenvaTia.Stores.Platforms.Newegg.OnlineUpdating;
using TimeZone = RenvaTia.Data.TimeZone;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// Class that coordinates the calls to the Newegg API
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class NeweggOnlineService : INeweggOrderClient
    {
        /// <summary>
        /// Named for the runtime type of this instance and used only to log page downloads.
        /// </summary>
        private readonly ILog log;
        /// <summary>
        /// Supplies a fresh validator, downloader or shipping client per call, each built from that
        /// call's credentials; the service caches none of them.
        /// </summary>
        private readonly NeweggFactoryBase clientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public NeweggOnlineService(NeweggFactoryBase clientFactory, Func<Type, ILog> logFactory)
        {
            this.clientFactory = clientFactory;
            // GetType() returns the runtime type, so a derived class would log under its own name.
            log = logFactory(GetType());
        }

        /// <summary>
        /// Validate the provided store connection details against Newegg's API
        /// </summary>
        public async Task<bool> ValidateStore(INeweggStoreEntity store)
        {
            // Credentials are rebuilt from the store entity on every call, so edits to the seller
            // ID, key or channel take effect on the next request.
            NeweggStore credentials = CreateCredentials(store);
            return await clientFactory.CreateCredentialValidator().ValidateCredentials(credentials).ConfigureAwait(false);
        }

        /// <summary>
        /// Download orders from the Newegg API for the specified store
        /// </summary>
        public async Task<DownloadWindow> DownloadOrders(INeweggStoreEntity store, 
            DateTime startCreateDate, NeweggOrderType orderType)
        {
            NeweggStore credentials = CreateCredentials(store);
            // The caller's start date is passed unchanged, while the end is fixed at three minutes
            // before the current UTC time, so orders created within the last three minutes fall
            // outside this window.
            return await clientFactory.CreateOrderDownloader(credentials).RequestDownloadWindow(startCreateDate, DateTime.UtcNow.AddMinutes(-3), orderType)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Download the specified orders
        /// </summary>
        public DownloadWindow DownloadOrdersByNumbers(INeweggStoreEntity store, IEnumerable<NeweggOrderEntity> orders)
        {
            NeweggStore credentials = CreateCredentials(store);

            // The converted orders carry only the order number and the order date in Pacific time;
            // no other entity fields reach the downloader.
            List<Order> rsOrder = ConvertOrders(orders);

            // Runs synchronously, unlike the other download methods, and returns the downloader's
            // window for the given orders without awaiting anything.
            return clientFactory.CreateOrderDownloader(credentials).SimulateRequestOrders(rsOrder);
        }

        /// <summary>
        /// Requests orders
        /// </summary>
        public async Task<IEnumerable<Order>> GetOrdersByNumbers(INeweggStoreEntity store, IEnumerable<NeweggOrderEntity> orders, int pageSize)
        {
            NeweggStore credentials = CreateCredentials(store);

            List<Order> rsOrder = ConvertOrders(orders);

            // pageSize is handed straight to the downloader; only the orders in the response body
            // are returned, and the rest of DownloadResult is dropped.
            DownloadResult result = await clientFactory.CreateOrderDownloader(credentials).RequestOrders(rsOrder, pageSize).ConfigureAwait(false);

            return result.Body.Orders;
        }

        /// <summary>
        /// Requests a page of orders within the given date range
        /// </summary>
        public async Task<IEnumerable<Order>> GetOrderPage(INeweggStoreEntity store, DateRange<DateTime> range, int page, NeweggOrderType orderType)
        {
            NeweggStore credentials = CreateCredentials(store);

            // The range's earliest and latest values become the start and end of the request, so
            // the page number selects within that span for the given order type.
            DownloadResult result = await clientFactory.CreateOrderDownloader(credentials).RequestOrders(range.GetEarliest(), range.GetLatest(), page, orderType).ConfigureAwait(false);

            // Enum.GetName returns null for a value that is not a defined NeweggOrderType, which
            // the format writes as empty text rather than throwing.
            log.InfoFormat("Download: orderCount={0}, orderType={1}, dateRange={2}-{3}, accountNumber={4}",
                result.Body.Orders.Count, Enum.GetName(typeof(NeweggOrderType), orderType), range.GetEarliest().ToString(), range.GetLatest().ToString(), credentials.GetSellerId());

            return result.Body.Orders;
        }

        /// <summary>
        /// Convert the database entities to elements we can send to Newegg
        /// </summary>
        private static List<Order> ConvertOrders(IEnumerable<NeweggOrderEntity> orders)
        {
            // An empty input yields an empty list, and the output keeps the input order one to
            // one.
            List<Order> rsOrder = new List<Order>();

            foreach (NeweggOrderEntity order in orders)
            {
                // ConvertTimeFromUtc treats OrderDate as UTC, so 18:00 UTC becomes 10:00 or 11:00
                // Pacific depending on daylight saving; the zone lookup repeats for each order and
                // throws if the ID is not on the machine.
                Order test = new Order
                {
                    OrderNumber = order.OrderNumber,
                    OrderDateInPacificStandardTime = TimeZoneInfo.ConvertTimeFromUtc(order.OrderDate, TimeZoneInfo.FindSystemTimeZoneById(TimeZone.PacificStandardTimeZoneID))
                };

                rsOrder.Add(test);
            }

            return rsOrder;
        }

        /// <summary>
        /// Updates the shipment on Newegg
        /// </summary>
        public async Task<string> UploadShipment(INeweggStoreEntity store, ShipmentEntity shipment, 
            long orderNumber, IEnumerable<NeweggOrderUpdate> orderItems)
        {
            NeweggStore credentials = CreateCredentials(store);

            // The request is built before any client is created, so a failure while mapping
            // carrier or service stops the upload before anything is sent.
            Net.Orders.Shipping.Response.Shipment shippedItems = CreateShipmentRequest(shipment, orderNumber, orderItems, credentials);

            ShippingResult result = await clientFactory.CreateShippingClient(credentials).UploadShipment(shippedItems).ConfigureAwait(false);

            // Check response error
            CheckShippingResultError(result);

            // Reached only when no package failed, because CheckShippingResultError throws first.
            return result.Detail.OrderStatus;
        }

        /// <summary>
        /// Check for errors in the newegg shipping response
        /// </summary>
        private static void CheckShippingResultError(ShippingResult shippingResult)
        {
            // Only the summary's FailedCount decides whether to throw; the per-package flags below
            // just pick which packages the message describes.
            if (shippingResult.PackageSummary.FailedCount > 0)
            {
                StringBuilder sberrorMessage = new StringBuilder();

                sberrorMessage.AppendFormat("There was a problem updating shipping information for order {0}{1}", shippingResult.Detail.OrderNumber, Environment.NewLine);

                // Each package whose IsSuccessfullyProcessed is false adds one line: its tracking
                // number when one is present, followed by Newegg's processing description.
                foreach (ShipmentPackage package in shippingResult.Detail.Shipment.Packages.Where(p => p.IsSuccessfullyProcessed == false))
                {
                    if (!string.IsNullOrWhiteSpace(package.TrackingNumber))
                    {
                        sberrorMessage.AppendFormat("Tracking number: {0} ", package.TrackingNumber);
                    }
                    sberrorMessage.AppendLine(package.ProcessingDescription);
                }

                throw new NeweggException(sberrorMessage.ToString());
            }
        }

        /// <summary>
        /// Use the Shipments to create the shipment request to send to Newegg
        /// </summary>
        private Net.Orders.Shipping.Response.Shipment CreateShipmentRequest(ShipmentEntity shipment, long orderNumber, IEnumerable<NeweggOrderUpdate> orderItems, NeweggStore credentials)
        {
            Net.Orders.Shipping.Response.Shipment result = new Net.Orders.Shipping.Response.Shipment();

            try
            {
                // GetShipService calls EnsureShipmentLoaded again without these catches, so those
                // exceptions can still surface from there.
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }
            // Shipment was deleted and we tried to upload it downstream
            catch (ObjectDeletedException) { }
            catch (SqlForeignKeyException) { }

            // The header identifies the order and seller, and the body holds exactly one package.
            result.Header.OrderNumber = orderNumber;
            result.Header.SellerId = credentials.GetSellerId();

            ShipmentPackage actualCarrier = new ShipmentPackage();

            actualCarrier.TrackingNumber = shipment.TrackingNumber;
            // ShipDate is treated as UTC and shifted to Pacific time, as the order dates are in
            // ConvertOrders.
            actualCarrier.ShipDateInPacificStandardTime = ConvertToPacific(shipment.ShipDate);
            actualCarrier.ShipCarrier = StringUtility.GetValue(GetNeweggCarrier(shipment));
            actualCarrier.ShipService = StringUtility.GetValue(GetShipService(shipment));
            actualCarrier.ShipFromAddress1 = shipment.OriginStreet1;
            actualCarrier.ShipFromAddress2 = shipment.OriginStreet2;
            actualCarrier.ShipFromCity = shipment.OriginCity;
            actualCarrier.ShipFromState = shipment.OriginStateProvCode;
            // The ship-from fields come from the shipment's origin address, not from the store.
            actualCarrier.ShipFromZipCode = shipment.OriginPostalCode;

            // Every update becomes one ShippedItem keyed by seller part number, so all items are
            // reported in the single package above, and the quantity is cast to int.
            actualCarrier.Items = orderItems.Select(i => new ShippedItem { SellerPartNumber = i.SellerPartNumber, QuantityShipped = (int)i.Quantity }).ToList();

            result.Packages.Add(actualCarrier);

            return result;

        }

        /// <summary>
        /// Get shipping carrier
        /// </summary>
        public static string GetNeweggCarrier(ShipmentEntity shipment)
        {
            // Maps the local shipment type to the carrier text Newegg receives; any type without
            // its own case falls to "Other".
            string carrier = String.Empty;
            ShipmentTypeCode shipmentTypeCode = (ShipmentTypeCode)shipment.ShipmentType;
            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.BestRate:
                    carrier = "Other";
                    break;
                case ShipmentTypeCode.Express1Usps:
                case ShipmentTypeCode.Usps:
                    // A USPS label counts as "USPS" for domestic or special services and as
                    // "GlobalPost" for international postal services; anything else, including a
                    // missing Postal record, becomes "UPU".
                    if (shipment.Postal != null && ShipmentTypeManager.IsDomesticOrSpecial((PostalServiceType)shipment.Postal.Service))
                    {
                        carrier = "USPS";
                    }
                    else if (shipment.Postal != null && ShipmentTypeManager.IsInternationalPostalService((PostalServiceType)shipment.Postal.Service))
                    {
                        carrier = "GlobalPost";
                    }
                    else
                    {
                        carrier = "UPU";
                    }
                    break;
                case ShipmentTypeCode.FedEx:
                    carrier = "FedEx";
                    break;
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    carrier = "UPS";
                    // A UPS Mail Innovations shipment that holds a USPS tracking number is
                    // reported as USPS rather than UPS.
                    if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType)shipment.Ups.Service) && shipment.Ups.UspsTrackingNumber.Length > 0)
                    {
                        carrier = "USPS";
                    }
                    break;
                case ShipmentTypeCode.OnTrac:
                    carrier = "Other";
                    break;
                case ShipmentTypeCode.iParcel:
                    carrier = "Other";
                    break;
                case ShipmentTypeCode.Stamps:
                    carrier = "Other";
                    break;
                case ShipmentTypeCode.Other:
                    // For Other shipments the carrier name entered by the user is sent as typed.
                    carrier = shipment.Other.Carrier;
                    break;
                default:
                    carrier = "Other";
                    break;
            }

            return carrier;
        }

        /// <summary>
        /// Gets the string shipping service
        /// </summary>
        private static string GetShipService(ShipmentEntity shipment)
        {
            // Loads the carrier-specific child records (Postal, Ups, FedEx, IParcel, Other) that
            // the cases below read.
            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            ShipmentTypeCode shipmentTypeCode = (ShipmentTypeCode)shipment.ShipmentType;

            // Shipment types without a case here, such as OnTrac or Stamps, keep this default.
            string shipService = "Other";

            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.Other:
                    // Free-text service from the Other record, sent as entered.
                    shipService = shipment.Other.Service;
                    break;
                case ShipmentTypeCode.FedEx:
                    shipService = EnumDescriptions.GetDescription((FedExServiceType)shipment.FedEx.Service);
                    break;
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    shipService = EnumDescriptions.GetDescription((UpsServiceType)shipment.Ups.Service);
                    break;

                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Usps:
                case ShipmentTypeCode.Express1Usps:
                case ShipmentTypeCode.BestRate:
                    PostalServiceType serviceType = (PostalServiceType)shipment.Postal.Service;
                    // GlobalPost economy services, including the SmartSaver variant, are sent as
                    // the International First description.
                    if (serviceType == PostalServiceType.GlobalPostEconomyIntl || serviceType == PostalServiceType.GlobalPostSmartSaverEconomyIntl)
                    {
                        serviceType = PostalServiceType.InternationalFirst;
                    }
                    else if (serviceType == PostalServiceType.GlobalPostStandardIntl ||
                             serviceType == PostalServiceType.GlobalPostSmartSaverStandardIntl || 
                             serviceType == PostalServiceType.GlobalPostPlus || 
                             serviceType == PostalServiceType.GlobalPostPlusSmartSaver)
                    {
                        // GlobalPost standard and Plus services, with their SmartSaver variants,
                        // are sent as the International Priority description; other postal
                        // services keep their own description.
                        serviceType = PostalServiceType.InternationalPriority;
                    }
                    shipService = EnumDescriptions.GetDescription(serviceType);
                    break;
                    
                case ShipmentTypeCode.iParcel:
                    // The iParcel service level is reported by its enum description, as FedEx and
                    // UPS services are above.
                    shipService = EnumDescriptions.GetDescription((IParcelServiceLevel) shipment.IParcel.Service);
                    break;
            }

            return shipService;
        }

        /// <summary>
        /// Convert the UTC dattime to Pacific Time
        /// </summary>
        private static DateTime ConvertToPacific(DateTime utcDateTime)
        {
            // The zone is looked up by ID on every call; if the ID is not installed on the
            // machine, the lookup throws before any conversion runs.
            TimeZoneInfo pacificTimeZone = TimeZoneInfo.FindSystemTimeZoneById(TimeZone.PacificStandardTimeZoneID);
            return TimeZoneInfo.ConvertTimeFromUtc(utcDateTime, pacificTimeZone);

        }

        /// <summary>
        /// Converts an entity to the web client credentials type
        /// </summary>
        private NeweggStore CreateCredentials(INeweggStoreEntity store) =>
            new NeweggStore(store.SellerID, store.SecretKey, (NeweggMarketplace)store.Channel);
    }
}
