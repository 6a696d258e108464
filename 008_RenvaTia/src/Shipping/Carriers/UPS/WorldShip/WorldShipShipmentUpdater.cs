/*
 * Copies the result of a UPS shipment processed in WorldShip onto a RenvaTia shipment, its UPS
 * record and one of its packages. ApplyProcessedShipment picks or creates the package, then
 * UpdateData maps service type, packaging type, declared value and tracking numbers, and finally
 * the charges and shipment cost are set. The service is written before the tracking numbers are
 * chosen, because the tracking branch depends on it. WorldShip text values are trimmed and
 * uppercased before they are looked up. For service, packaging and declared value, input that is
 * null, unknown or not found leaves the existing field unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Enums;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using log4net;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Processes a response from WorldShip for a shipment to UPS
    /// </summary>
    public class WorldShipShipmentUpdater
    {
        private readonly ShipmentService serviceGatewayFactory;
        /// <summary>
        /// Supplies the service manager that turns a WorldShip service name into a service type in
        /// UpdateServiceType.
        /// </summary>
        private readonly UpsServieableFactoryBase serviceManagerFactory;
        private readonly ILog log;
        /// <summary>
        /// Built once per instance. Lookups use the trimmed, uppercased WorldShip package type as
        /// the key, so "  pak " is looked up as "PAK".
        /// </summary>
        private readonly Dictionary<string, UpsPackagingType> worldShipPackagingTypeMap;

        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipShipmentUpdater(Func<Type, ILog> createLogAction,
            ShipmentService serviceGatewayFactory,
            UpsServieableFactoryBase serviceManagerFactory)
        {
            this.serviceGatewayFactory = serviceGatewayFactory;
            this.serviceManagerFactory = serviceManagerFactory;
            log = createLogAction(typeof(WorldShipShipmentUpdater));

            worldShipPackagingTypeMap = LoadWorldShipPackagingTypeMap();
        }

        /// <summary>
        /// Loads the WS package type to RenvaTia UPSPackagingType mapping
        /// </summary>
        private static Dictionary<string, UpsPackagingType> LoadWorldShipPackagingTypeMap()
        {
            // Several WorldShip names share a target: "PAKLARGE" and "PAK" both give Pak, and
            // "TUBELARGE" and "TUBE" both give Tube.
            return new Dictionary<string, UpsPackagingType>
            {
                { "BPMFLATS", UpsPackagingType.BPMFlats },
                { "BPMPARCELS", UpsPackagingType.BPMParcels },
                { "BPM", UpsPackagingType.BPM },
                { "FIRSTCLASSMAIL", UpsPackagingType.FirstClassMail },
                { "FLATS", UpsPackagingType.Flats },
                { "IRREGULARS", UpsPackagingType.Irregulars },
                { "MACHINABLES", UpsPackagingType.Machinables },
                { "MEDIAMAIL", UpsPackagingType.MediaMail },
                { "CUSTOM", UpsPackagingType.Custom },
                { "PARCELPOST", UpsPackagingType.ParcelPost },
                { "PARCELS", UpsPackagingType.Parcels },
                { "PRIORITYMAIL", UpsPackagingType.PriorityMail },
                { "STANDARDFLATS", UpsPackagingType.StandardFlats },
                { "10KG BOX", UpsPackagingType.Box10Kg },
                { "25KG BOX", UpsPackagingType.Box25Kg },
                { "EXPRESS BOX LARGE", UpsPackagingType.BoxExpressLarge },
                { "EXPRESS BOX MEDIUM", UpsPackagingType.BoxExpressMedium },
                { "EXPRESS BOX SMALL", UpsPackagingType.BoxExpressSmall },
                { "LETTER", UpsPackagingType.Letter },
                { "PAK", UpsPackagingType.Pak },
                { "TUBE", UpsPackagingType.Tube },
                { "EXPRESS BOX", UpsPackagingType.BoxExpress },
                { "PAKLARGE", UpsPackagingType.Pak },
                { "TUBELARGE", UpsPackagingType.Tube },
                { "Express Envelope", UpsPackagingType.ExpressEnvelope }
            };
        }

        /// <summary>
        /// Process the shipment
        /// </summary>
        public void ApplyProcessedShipment(ShipmentEntity shipment, IWorldShipProcessedEntity model)
        {
            // Shipment, its UPS record and its package collection are each passed to the argument
            // checker before any of them is dereferenced; the model is not checked here.
            ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));
            ArgumentChecker.EnsureNotNull(shipment.Ups, nameof(shipment.Ups));
            ArgumentChecker.EnsureNotNull(shipment.Ups.Packages, nameof(shipment.Ups.Packages));

            UpsShipmentEntity ups = shipment.Ups;

            // A package is chosen in two steps. The first step takes a package whose ID text
            // equals model.UpsPackageID, and it is skipped when that ID is blank. Otherwise the
            // code takes the first package where exactly one of the package's and the model's
            // trimmed tracking numbers is empty. For example, a model with a tracking number takes
            // the first package that has none yet, and a blank model tracking number takes the
            // first package that already has one. When both are blank or both are filled, that
            // package is not chosen.
            UpsPackageEntity package =
                ups.Packages.FirstOrDefault(
                        p =>
                            !string.IsNullOrWhiteSpace(model.UpsPackageID) &&
                            p.UpsPackageID.ToString() == model.UpsPackageID) ??
                ups.Packages.FirstOrDefault(
                        p =>
                            string.IsNullOrEmpty(TrimString(p.TrackingNumber)) ^
                            string.IsNullOrEmpty(TrimString(model.TrackingNumber)));

            // With no match, a default package is created and added to the shipment, so the
            // WorldShip data always has a package to be written to.
            if (package == null)
            {
                package = UpsShipmentHelper.CreateDefaultPackage();
                ups.Packages.Add(package);
            }

            UpdateData(shipment, ups, package, model);

            // The published amount is stored in every case, after conversion to decimal.
            ups.PublishedCharges = (decimal) model.PublishedCharges;

            // See if we have negotiated rates
            if (model.NegotiatedCharges > 0)
            {
                // Only a strictly positive negotiated amount counts; zero or a negative value
                // falls back to the published charge. Example: published 12.50 and negotiated
                // 10.00 give a cost of 10.00, while negotiated 0 gives 12.50.
                ups.NegotiatedRate = true;

                // For consistency, just use the negotiated.
                shipment.ShipmentCost = (decimal) model.NegotiatedCharges;
            }
            else
            {
                ups.NegotiatedRate = false;
                shipment.ShipmentCost = ups.PublishedCharges;
            }
        }

        /// <summary>
        /// Update data on the package
        /// </summary>
        private void UpdateData(ShipmentEntity shipment, UpsShipmentEntity ups, UpsPackageEntity package,
            IWorldShipProcessedEntity model)
        {
            // Service type is set first because UpdateTrackingNumbers reads ups.Service to choose
            // which tracking numbers to keep.
            UpdateServiceType(model, ups);
            UpdatePackagingType(model, package);

            // Declared value is copied only when the option trims and uppercases to "VALUATION"
            // and an amount is present. Any other option, such as a blank one, leaves the
            // package's existing declared value untouched.
            if (model.DeclaredValueOption != null && 
                model.DeclaredValueAmount.HasValue &&
                TrimString(model.DeclaredValueOption).ToUpperInvariant() == "VALUATION")
            {
                package.DeclaredValue = (decimal) model.DeclaredValueAmount.Value;
            }

            UpdateTrackingNumbers(shipment, ups, package, model);
        }

        /// <summary>
        /// Update the packaging type
        /// </summary>
        private void UpdatePackagingType(IWorldShipProcessedEntity model, UpsPackageEntity package)
        {
            // A null package type leaves the package's current packaging type as it is.
            if (model.PackageType != null)
            {
                string packageType = TrimString(model.PackageType).ToUpperInvariant();

                // Names not in the map are only logged, so the package keeps its earlier packaging
                // type.
                if (worldShipPackagingTypeMap.ContainsKey(packageType))
                {
                    UpsPackagingType type = worldShipPackagingTypeMap[packageType];
                    package.PackagingType = (int) type;
                }
                else
                {
                    log.WarnFormat($"Invalid packaging type encountered: {packageType}. ShipmentID: {model.ShipmentID}");
                }
            }
        }

        /// <summary>
        /// Update the service type
        /// </summary>
        private void UpdateServiceType(IWorldShipProcessedEntity model, UpsShipmentEntity ups)
        {
            // A null service type leaves ups.Service unchanged.
            if (model.ServiceType != null)
            {
                string service = TrimString(model.ServiceType).ToUpperInvariant();

                // The service manager is selected from the shipment itself. The lookup also takes
                // the shipment type code and the formatted ship person.
                ServiceManagerBase serviceManager = serviceManagerFactory.GetCountryForShipment(ups.Shipment);

                ServiceLookupResult serviceType = null;

                try
                {
                    serviceType = serviceManager.FindWorldShipService(ups.Shipment.ShipmentTypeCode, service,
                        ShipmentPersonExtensions.FormatShipPerson(ups.Shipment));
                }
                catch (UpsException)
                {
                    // After a UpsException the lookup result stays null, so the check below skips
                    // the assignment and ups.Service keeps the value it had before.
                    log.ErrorFormat("UPS service '" + service + "' was not found. Defaulting to Ground.");
                }

                if (serviceType != null)
                {
                    ups.Service = (int) serviceType.GetRenvaTiaServiceType();
                }
            }
        }

        /// <summary>
        /// Update tracking and reference numbers
        /// </summary>
        private static void UpdateTrackingNumbers(ShipmentEntity shipment, UpsShipmentEntity ups,
            UpsPackageEntity package, IWorldShipProcessedEntity model)
        {
            string upsTrackingNumber;
            string trackingNumber;
            string leadTrackingNumber;

            // The service value set by UpdateServiceType picks one of three ways to fill the
            // tracking fields.
            if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) ups.Service))
            {
                // For Mail Innovations, the USPS number from WorldShip wins if it is not blank,
                // then the UPS reference number, then an empty string. The package tracking number
                // is cleared, and the shipment's lead number is this same value.
                upsTrackingNumber = string.IsNullOrWhiteSpace(model.UspsTrackingNumber) ?
                    ups.ReferenceNumber ?? string.Empty : model.UspsTrackingNumber;
                trackingNumber = string.Empty;
                leadTrackingNumber = upsTrackingNumber;
            }
            else if (UpsShipmentHelper.IsGroundSaverService((UpsServiceType) ups.Service))
            {
                // For Ground Saver, each value falls back in a chain: tracking uses the USPS
                // number when the model's tracking number is null, and lead uses tracking when the
                // model's lead number is null. The ?? operator replaces only null, so an empty
                // string from the model is kept as it is.
                upsTrackingNumber = model.UspsTrackingNumber ?? string.Empty;
                trackingNumber = model.TrackingNumber ?? upsTrackingNumber;
                leadTrackingNumber = model.LeadTrackingNumber ?? trackingNumber;
            }
            else
            {
                // For all other services the USPS number is cleared, and the lead number falls
                // back to the package tracking number when it is null.
                upsTrackingNumber = string.Empty;
                trackingNumber = model.TrackingNumber ?? string.Empty;
                leadTrackingNumber = model.LeadTrackingNumber ?? trackingNumber;
            }

            package.UspsTrackingNumber = upsTrackingNumber;
            // All tracking fields are overwritten on every call, unlike service and packaging,
            // which keep their old values on bad input.
            ups.UspsTrackingNumber = upsTrackingNumber;
            package.TrackingNumber = trackingNumber;
            shipment.TrackingNumber = leadTrackingNumber;
            // Tracking status is reset to Pending each time a processed shipment is applied.
            shipment.TrackingStatus = TrackingStatus.Pending;
        }

        /// <summary>
        /// Trim the given string, handling null
        /// </summary>
        private static string TrimString(string s)
        {
            // Null, empty and all-whitespace input all become an empty string, so callers can
            // compare or uppercase the result without null checks; "  PAK " becomes "PAK".
            if (string.IsNullOrWhiteSpace(s))
            {
                return string.Empty;
            }

            return s.Trim();
        }
    }
}
