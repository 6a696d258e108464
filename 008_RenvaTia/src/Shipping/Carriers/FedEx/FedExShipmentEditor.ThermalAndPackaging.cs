/*
 * Decides whether the loaded FedEx shipments can print in a thermal label language, and builds the
 * packaging choices for a set of shipments from the carrier's list plus the packaging those
 * shipments already use. List and selection changes are both turned into rate-criteria changes,
 * and disposal detaches the selection handler from accountRateProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// UserControl for creating and editing FedEx shipments
    /// </summary>
    public partial class FedExShipmentEditor : ShipmentEditor2
    {
        /// <summary>
        /// Allows prints to test thermal capabilities of this control
        /// </summary>
        protected override bool SupportsThermalLanguage(ThermalLanguage thermalLanguage)
        {
            // Only shipments whose type is FedEx are checked. If none are loaded, the check below
            // finds nothing and any language other than None returns true.
            List<FedExShipmentEntity> fedExShipments = LoadedShipments
                .Where(x => x.ShipmentType == ((int) (ShipmentTypeCode.FedEx)))
                .Select(x => x.FedEx)
                .ToList();

            if (thermalLanguage == ThermalLanguage.None)
            {
                return false;
            }

            if (thermalLanguage != ThermalLanguage.None)
            {
                // Every FedEx shipment must be SmartPost or Ground. For example, one Ground and
                // one SmartPost shipment return true; adding any other service returns false.
                if (fedExShipments.Any(xs => !(xs.Service == ((int) FedExServiceType.SmartPost) || xs.Service == ((int) FedExServiceType.FedExGround))))
                {
                    return false;
                }
            }

            return true;
        }

        private static IEnumerable<FedExPackagingType> GetAvailablePackagingTypes(IEnumerable<ShipmentEntity> shipments)
        {
            var availablePackageTypes = new FedExCarrier().GetAvailablePackageTypes();
            // Packaging on FedEx Freight and Freight Economy shipments is left out of the merge.
            var shipmentPackageTypes = shipments
                .Select(s => s.FedEx)
                .Where(s => s.Service != ((int) FedExServiceType.FedExFreightEconomy) && s.Service != ((int) FedExServiceType.FedExFreight))
                .Select(s => s.PackagingType);

            // Union drops duplicates, so packaging already on a shipment stays selectable even if
            // the carrier list lacks it, and each value appears once.
            return availablePackageTypes.Union(shipmentPackageTypes).Cast<FedExPackagingType>();
        }

        /// <summary>
        /// ListChanged handler
        /// </summary>
        private void HandleListChanged(object sender, EventArgs e) =>
            RaiseRateCriteriaChanged();

        /// <summary>
        /// List and selection changes share one path, so either one raises a rate-criteria change.
        /// </summary>
        private void HandleSelectionChanged(object sender, EventArgs e) =>
            RaiseRateCriteriaChanged();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // HandleSelectionChanged is detached only when disposing and components is not
                // null.
                accountRateProvider.RemoveSelectionChanged(HandleSelectionChanged);
            }

            base.Dispose(disposing);
        }
    }
}
