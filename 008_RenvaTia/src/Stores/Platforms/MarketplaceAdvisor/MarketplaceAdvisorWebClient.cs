/*
 * A client for the Marketplace Advisor OM web service, created in a separate app domain through
 * AppDomainLauncher and used across that boundary by reference, since it derives from
 * MarshalByRefObject. It holds the store's user name, still-encrypted password and download flags,
 * copied from the store when it is created. Each public call builds a fresh OMService with its own
 * named API log, builds credentials, makes one service request and disposes the service. Any
 * exception, not only network ones, is passed through NetworkErrorClassifier.WrapException with
 * MarketplaceAdvisorException as the target type. Most update calls skip manual orders and only
 * log them.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Security;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// MarketPlace advisor, but marshal-by-ref to existing in another app domain
    /// </summary>
    public class MarketplaceAdvisorWebClient : MarshalByRefObject
    {
        private readonly string username;
        /// <summary>
        /// Stored encrypted; it is decrypted only inside GetCredentials, with the user name as the
        /// second argument.
        /// </summary>
        private readonly string password;
        /// <summary>
        /// Received as an int across the app domain boundary and cast back in the constructor.
        /// </summary>
        private readonly ListingFieldFlags downloadFlags;
        /// <summary>
        /// Supplies a separate API log entry for each service call through CreateLogger, and
        /// records skipped manual orders.
        /// </summary>
        private readonly RemoteLog4netLogger logger;
        /// <summary>
        /// Page size for FetchOrders; callers choose the page through the pageNumber argument.
        /// </summary>
        private const int ordersPerPage = 200;

        /// <summary>
        /// Constructor
        /// </summary>
        private MarketplaceAdvisorWebClient(string username, string password, int downloadFlags, RemoteLog4netLogger logger)
        {
            // Private, so the only way to build an instance is CreateInAppDomain.
            this.username = username;
            this.password = password;
            this.logger = logger;

            this.downloadFlags = (ListingFieldFlags) downloadFlags;
        }

        /// <summary>
        /// Create a new instance of MarketPlace advisor with the specified store argument
        /// </summary>
        public static MarketplaceAdvisorWebClient CreateInAppDomain(MarketplaceAdvisorStoreEntity store)
        {
            // The argument array must match the private constructor's parameters in order and
            // type: user name, password, an int of download flags, then the logger.
            return AppDomainLauncher.CreateInstance<MarketplaceAdvisorWebClient>(new object[]
            {
                store.Username,
                store.Password,
                store.DownloadFlags,
                new RemoteLog4netLogger(typeof(MarketplaceAdvisorWebClient))
            });
        }

        /// <summary>
        /// Retrieve the service
        /// </summary>
        private OMService CreateService(string logName)
        {
            // Every caller invokes this inside its try block, so a failed cast of the log entry to
            // ApiLogEntry is also wrapped. For a SOAP client proxy the Timeout is in milliseconds,
            // so 360000 is six minutes.
            return new OMService((ApiLogEntry) logger.CreateLogger(logName)) {Timeout = 360000, Url = IsSandboxUrlEnabled ? "" : ""};
        }

        /// <summary>
        /// A flag indicating whether to use the test service
        /// </summary>
        public static bool IsSandboxUrlEnabled => AppContextAccessor.GetSettings().GetBool("", true);

        /// <summary>
        /// Set the test service flag
        /// </summary>
        public static void SetSandboxUrlEnabled(bool value) => AppContextAccessor.GetSettings().SetValue("", value);

        /// <summary>
        /// Get the credentials to be used with the service
        /// </summary>
        Credentials GetCredentials()
        {
            // Rebuilt on every call, so the decrypted seller password is never held in a field.
            return new Credentials
            {
                SellerUserName = username,
                SellerPassword = PasswordEncryptor.Decrypt(password, username),
                APIUserName = "",
                APIPassword = PasswordEncryptor.Decrypt("", "")
            };
        }

        /// <summary>
        /// Get all the custom flags that are setup for the account
        /// </summary>
        public OMFlags FetchCustomFlags()
        {
            try
            {
                // The service is disposed by the using block even on the return path.
                using (OMService service = CreateService("CustomFlags@GetCustomFlags"))
                {
                    OMFlags flags = service.GetCustomFlags(GetCredentials());

                    return flags;
                }
            }
            catch (Exception ex)
            {
                // The dialog catches MarketplaceAdvisorException, so failures of this call surface
                // there as a message box.
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Downloads orders from MarketPlace advisor on the given page number
        /// </summary>
        public OMOrders FetchOrders(int pageNumber)
        {
            // Build the query for paging through
            OMOrderQuery query = new OMOrderQuery();
            // Asks for orders at the dispatchable-items detail level.
            query.DetailLevel = OrderQueryDetailEnum.DispatchableItems;
            // The store's download flags go in as the "on" set and None as the "off" set, the same
            // argument order that UpdateOrderStatus uses.
            query.Flags = OmFlagMapper.ToOrderFlags(downloadFlags, ListingFieldFlags.None);
            query.RecordsPerPage = ordersPerPage;
            query.PageNumber = pageNumber;
            // Only pending orders are asked for unless the application is in download-all mode, in
            // which case the pending filter is turned off.
            query.RetrievePendingOnly = !AppContextAccessor.IsDownloadAllMode();

            try
            {
                using (OMService service = CreateService("OrderProcessing@GetOrders"))
                {
                    // Download the orders
                    OMOrders orders = service.GetOrders(GetCredentials(), query);

                    return orders;
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex , typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Mark the specified orders as processed via RenvaTia
        /// </summary>
        public void MarkOrdersProcessed(List<long> orderIds)
        {
            try
            {
                using (OMService service = CreateService("OrderProcessing@MarkOrdersAsProcessed"))
                {
                    // Mark as updated
                    service.MarkOrdersAsProcessed(GetCredentials(), orderIds.ToArray(), true);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Order was Marked as Ready to Ship in RenvaTia
        /// </summary>
        public void UpdateOrderStatus(MarketplaceAdvisorOrderReference order, ListingFieldFlags flagsOn, ListingFieldFlags flagsOff)
        {
            // Manual orders make no service request; the call is only logged with the order
            // number, under the log name the request would have used.
            if (order.IsManualOrder())
            {
                logger.LogInfo("ShippingManagement@UpdateOrders", new object[] { order.GetOrderNumber() });
                return;
            }

            try
            {
                using (OMService service = CreateService("ShippingManagement@UpdateOrders"))
                {
                    // Every FlagState is Leave, so this request changes only the promotion to
                    // ReadyToShip and the custom flags set below.
                    OMUpdateOrderInfo info = new OMUpdateOrderInfo
                    {
                        OrderUid = order.GetOrderUid(),
                        Notification = FlagState.Leave,
                        PromoteOrder = OrderPromoteEnum.ReadyToShip,
                        IsAPIProcessed = FlagState.Leave,
                        OrderCancelledFlag = FlagState.Leave,
                        PaymentClearedFlag = FlagState.Leave
                    };

                    // Merges the flags to switch on and off into a single status list for the
                    // service. For example, A on and B off is sent as one list holding both
                    // states.
                    OMOrderFlags allFlags = OmFlagMapper.ToOrderFlags(flagsOn, flagsOff);
                    info.CustomFlags = allFlags.FlagStatuses;

                    service.UpdateOrders(GetCredentials(), info);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Order was Marked as Checked in RenvaTia
        /// </summary>
        public void UpdateOrderPromotion(MarketplaceAdvisorOrderReference order)
        {
            // Same manual-order rule as UpdateOrderStatus: log under the matching name and return
            // without a request.
            if (order.IsManualOrder())
            {
                logger.LogInfo("OrderProcessing@UpdateOrders", new object[] { order.GetOrderNumber() });
                return;
            }

            try
            {
                using (OMService service = CreateService("OrderProcessing@UpdateOrders"))
                {
                    // Promotes the order to SavedForLater and sets no custom flags, unlike
                    // UpdateOrderStatus.
                    OMUpdateOrderInfo info = new OMUpdateOrderInfo
                    {
                        OrderUid = order.GetOrderUid(),
                        Notification = FlagState.Leave,
                        IsAPIProcessed = FlagState.Leave,
                        OrderCancelledFlag = FlagState.Leave,
                        PaymentClearedFlag = FlagState.Leave,
                        PromoteOrder = OrderPromoteEnum.SavedForLater
                    };

                    service.UpdateOrders(GetCredentials(), info);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Parcel was Marked as Verified in RenvaTia
        /// </summary>
        public void UpdateParcelFlags(MarketplaceAdvisorOrderReference order, ListingFieldFlags flagsOn, ListingFieldFlags flagsOff)
        {
            // Manual orders are logged under ShippingManagement@UpdateParcels and never reach the
            // service.
            if (order.IsManualOrder())
            {
                logger.LogInfo("ShippingManagement@UpdateParcels", new object[] { order.GetOrderNumber() });
                return;
            }

            try
            {
                using (OMService service = CreateService("ShippingManagement@UpdateParcels"))
                {
                    // Targets one parcel through both the order and parcel ids, promotes it to
                    // ReadyToShip and applies the merged on/off flags, while IsInsured is left as
                    // it is.
                    OMUpdateParcelInfo info = new OMUpdateParcelInfo
                    {
                        OrderUid = order.GetOrderUid(),
                        ParcelUid = order.GetParcelUid(),
                        IsInsured = FlagState.Leave,
                        PromoteParcel = OrderPromoteEnum.ReadyToShip,
                        Flags = OmFlagMapper.ToOrderFlags(flagsOn, flagsOff).FlagStatuses
                    };

                    service.UpdateParcels(GetCredentials(), info);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Parcel was Marked as Checked in RenvaTia
        /// </summary>
        public void PromoteParcel(MarketplaceAdvisorOrderReference order)
        {
            if (order.IsManualOrder())
            {
                logger.LogInfo("ShippingManagement@UpdateParcels", new object[] { order.GetOrderNumber() });
                return;
            }

            try
            {
                using (OMService service = CreateService("ShippingManagement@UpdateParcels"))
                {
                    // Same parcel request as UpdateParcelFlags but promoting to SavedForLater and
                    // carrying no flags.
                    OMUpdateParcelInfo info = new OMUpdateParcelInfo
                    {
                        OrderUid = order.GetOrderUid(),
                        ParcelUid = order.GetParcelUid(),
                        IsInsured = FlagState.Leave,
                        PromoteParcel = OrderPromoteEnum.SavedForLater
                    };

                    service.UpdateParcels(GetCredentials(), info);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Parcel was shipped by RenvaTia
        /// </summary>
        public void UpdateParcelShipment(MarketplaceAdvisorOrderReference order, ShipmentSnapshot shipment)
        {
            // No manual-order check is made here, unlike the other update methods, so every order
            // reference is sent to the service.
            try
            {
                using (OMService service = CreateService("ShippingManagement@UpdateParcels"))
                {
                    // Sends the tracking number, the cost cast to double and the service level as
                    // the shipping method code, with IsValidateShippingMethodCode set to false.
                    OMUpdateParcelInfo info = new OMUpdateParcelInfo
                    {
                        OrderUid = order.GetOrderUid(),
                        ParcelUid = order.GetParcelUid(),
                        TrackingNumber = shipment.GetTrackingNumber(),
                        ShippingCost = (double)shipment.GetShipmentCost(),
                        ShippingMethodCode = shipment.GetServiceLevel(),
                        IsValidateShippingMethodCode = false
                    };

                    service.UpdateParcels(GetCredentials(), info);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(MarketplaceAdvisorException));
            }
        }
    }
}
