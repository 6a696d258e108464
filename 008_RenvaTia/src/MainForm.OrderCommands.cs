using Autofac;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Warehouse.Messages;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Asendia;
using RenvaTia.Stores.Orders.Split;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia
{
    /// <summary>
    /// Main window of the application
    /// </summary>
    public partial class MainForm : RibbonForm, IRenvaTiaWindow
    {
        /// <summary>
        /// Go to the ship address of the selected order's shipment in Google Maps
        /// </summary>
        public async void OpenShipAddressInGoogleMaps()
        {
            string address = await GetShipAddressMapUrlAsync().ConfigureAwait(false);

            if (address != null)
            {
                Process.Start(address);
            }
        }

        /// <summary>
        /// The Google Maps address of the ship address of the selected order's shipment; null when not one order is
        /// selected or it has no shipment
        /// </summary>
        private async Task<string> GetShipAddressMapUrlAsync()
        {
            List<long> keys = filterCoordinator.GetSelection().GetKeys().ToList();

            if (keys.Count != 1)
            {
                return null;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ShipmentProcessor shipmentProcessor = scope.Resolve<ShipmentProcessor>();
                ShipmentLoadResult loadResult = await shipmentProcessor.RunWithTimeoutSecondsAsync(keys, ProgressDisplayOptions.NeverShow, false, 10000)
                    .ConfigureAwait(false);

                ShipmentEntity selectedShipment = loadResult.GetShipments().FirstOrDefault();

                if (selectedShipment == null)
                {
                    return null;
                }

                string shipAddress = string.Format("{0} {1} {2}",
                        selectedShipment.ShipStreet1,
                        selectedShipment.ShipStreet2,
                        selectedShipment.ShipStreet3).Trim();

                string addrText = HttpUtility.UrlEncode(
                    shipAddress + " " +
                    selectedShipment.ShipCity + " " +
                    selectedShipment.ShipStateProvCode + " " +
                    selectedShipment.ShipPostalCode + " " +
                    selectedShipment.ShipCountryCode);

                return $"https://www.google.com/maps/place/{addrText}";
            }
        }

        /// <summary>
        /// Check whether the Asendia accessible page can be reached
        /// </summary>
        private async void CheckAsendiaAccessiblePage()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IAsendiaApiClient asendiaApiClient = scope.Resolve<IAsendiaApiClient>();
                OperationResult accessiblePageResult = await asendiaApiClient.GetAccessiblePage();

                if (accessiblePageResult.IsSuccess)
                {
                    MessageHelper.ShowMessage(this, AsendiaShipmentType.AsendiaUrlMessage);
                }
                else
                {
                    MessageHelper.ShowError(this, AsendiaShipmentType.AsendiaErrorMessage);
                    log.Error(accessiblePageResult.Message);
                }
            }
        }

        /// <summary>
        /// Retrieve and display hub messages
        /// </summary>
        private async void DisplayWarehouseMessages()
        {
            try
            {
                log.Info("Retrieving hub messages");

                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    await scope.Resolve<HubMessageRetriever>().Retrieve(this);
                }
            }
            catch (Exception ex)
            {
                log.Error("DisplayWarehouseMessages", ex);
            }
        }

        /// <summary>
        /// Unsplit the selected order from the Orders window
        /// </summary>
        public async Task<IEnumerable<long>> UnsplitSelectedOrder()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                using (BeginBusyOperation())
                {
                    OrderSplitService orderSplitService = scope.Resolve<OrderSplitService>();
                    return await orderSplitService.UnsplitOrder(filterCoordinator.GetSelection().GetKeys().FirstOrDefault())
                        .ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Mark the program busy (the window's busy form) while an operation on the selection runs
        /// </summary>
        private BusyForm BeginBusyOperation() => new BusyForm("Unsplitting order", this);
    }
}
