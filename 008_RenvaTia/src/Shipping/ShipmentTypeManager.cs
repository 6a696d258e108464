using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Manager class for shipment types
    /// </summary>
    public static class ShipmentTypeManager
    {
        private static readonly List<ShipmentTypeCode> orderedShipmentTypes = EnumDescriptions.GetAllValues<ShipmentTypeCode>().Select(s => s.Value).ToList();

        /// <summary>
        /// Get the collection of types allowed by the license, in display order
        /// </summary>
        public static IEnumerable<ShipmentTypeCode> OrderedShipmentTypeCodes => orderedShipmentTypes
            .Where(d => FilterShipmentTypesBasedOnLicenseOrDependency(d))
            .OrderBy(s => GetSortOrder(s));

        /// <summary>
        /// Returns list of all allowed shipment types
        /// </summary>
        public static List<ShipmentType2> AllShipmentTypes => OrderedShipmentTypeCodes
            .Select(s => ResolveShipmentType(s))
            .ToList();

        /// <summary>
        /// Returns list of all enabled shipment types.
        /// </summary>
        public static List<ShipmentType2> ActiveShipmentTypes => OrderedShipmentTypeCodes
            .Where(s => ShipmentTypeManager2.IsEnabled(s))
            .Select(s => ResolveShipmentType(s))
            .ToList();

        /// <summary>
        /// Returns the codes of all enabled shipment types.
        /// </summary>
        public static IEnumerable<ShipmentTypeCode> ActiveShipmentTypeCodes => OrderedShipmentTypeCodes
            .Where(s => ShipmentTypeManager2.IsEnabled(s));

        /// <summary>
        /// Get the shipment type instance for the given shipment
        /// </summary>
        public static ShipmentType2 CreateForShipment(IShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            return ResolveShipmentType(shipment.ShipmentTypeCode);
        }

        /// <summary>
        /// Get the shipment type instance for the given shipment type code
        /// </summary>
        public static ShipmentType2 ResolveShipmentType(ShipmentTypeCode shipmentTypeCode)
        {
            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.Endicia:
                    return new EndiciaShipmentType();
                case ShipmentTypeCode.FedEx:
                    return new FedExCarrier();
                default:
                    if (ApplicationContainer.GetContainer().IsRegisteredWithKey<ShipmentType2>(shipmentTypeCode))
                    {
                        return ApplicationContainer.GetContainer().ResolveKeyed<Owned<ShipmentType2>>(shipmentTypeCode).Value;
                    }

                    throw new InvalidOperationException("Unhandled ShipmentTypeCode: " + shipmentTypeCode);
            }
        }

        /// <summary>
        /// Find the order that the shipment types should be displayed when showing the shipment type as a list
        /// </summary>
        public static int GetSortOrder(ShipmentTypeCode shipmentTypeCode)
        {
            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.BestRate: return 1;
                case ShipmentTypeCode.Usps: return 2;
                case ShipmentTypeCode.PostalWebTools: return 3;
                case ShipmentTypeCode.Express1Usps: return 4;
                case ShipmentTypeCode.FedEx: return 5;
                case ShipmentTypeCode.UpsOnLineTools: return 6;
                case ShipmentTypeCode.UpsWorldShip: return 7;
                case ShipmentTypeCode.Endicia: return 8;
                case ShipmentTypeCode.Express1Endicia: return 9;
                case ShipmentTypeCode.iParcel: return 10;
                case ShipmentTypeCode.OnTrac: return 11;
                case ShipmentTypeCode.DhlExpress: return 12;
                case ShipmentTypeCode.DhlEcommerce: return 13;
                case ShipmentTypeCode.Amazon: return 14;
                case ShipmentTypeCode.AmazonSWA: return 15;
                case ShipmentTypeCode.Asendia: return 16;
                case ShipmentTypeCode.Other: return 17;
                case ShipmentTypeCode.None: return 18;
            }

            throw new InvalidOperationException("Unhandled ShipmentTypeCode");
        }

        /// <summary>
        /// Determines if the shipment type is a FedEx shipment type.
        /// </summary>
        public static bool IsFedEx(ShipmentTypeCode type)
        {
            return type == ShipmentTypeCode.FedEx;
        }

        /// <summary>
        /// Determines if the shipment type is OnTrac
        /// </summary>
        public static bool IsCode12(ShipmentTypeCode type)
        {
            return type == ShipmentTypeCode.OnTrac;
        }

        /// <summary>
        /// Determines if the shipment type is best rate
        /// </summary>
        public static bool IsCode14(ShipmentTypeCode type)
        {
            return type == ShipmentTypeCode.BestRate;
        }

        /// <summary>
        /// Determines if the shipment type is a UPS shipment type
        /// </summary>
        public static bool IsUpsType(ShipmentTypeCode type)
        {
            return type == ShipmentTypeCode.UpsOnLineTools || type == ShipmentTypeCode.UpsWorldShip;
        }

        /// <summary>
        /// Determines if the shipment type is a postal shipment type
        /// </summary>
        public static bool IsPostalOnly(ShipmentTypeCode type)
        {
            return PostalCarrierSupport.IsPostalShipmentType(type);
        }

        /// <summary>
        /// Determines if the shipment type is Endicia shipment type
        /// </summary>
        public static bool IsEndiciaType(ShipmentTypeCode type)
        {
            return type == ShipmentTypeCode.Endicia || type == ShipmentTypeCode.Usps;
        }

        /// <summary>
        /// Determines if the service type is a domestic postal service
        /// </summary>
        public static bool IsDomesticPostalService(PostalServiceType serviceType)
        {
            return serviceType >= PostalServiceType.DhlParcelGround && serviceType <= PostalServiceType.DhlSmParcelsExpedited;
        }

        /// <summary>
        /// Determines if the service type is a special postal service
        /// </summary>
        public static bool IsSpecialPostalService(PostalServiceType serviceType)
        {
            return (serviceType >= PostalServiceType.DhlParcelGround && serviceType <= PostalServiceType.DhlBpmExpedited) ||
                (serviceType >= PostalServiceType.DhlSmParcelsGround && serviceType <= PostalServiceType.DhlSmParcelsExpedited);
        }

        /// <summary>
        /// Determines if the service type is a domestic or special postal service
        /// </summary>
        public static bool IsDomesticOrSpecial(PostalServiceType serviceType)
        {
            return IsDomesticPostalService(serviceType) || IsSpecialPostalService(serviceType);
        }

        /// <summary>
        /// Determines if the service type is a domestic service type
        /// </summary>
        public static bool IsDomesticServiceType(PostalServiceType serviceType)
        {
            return serviceType >= PostalServiceType.DhlParcelGround && serviceType <= PostalServiceType.DhlSmParcelsExpedited;
        }

        /// <summary>
        /// Determines if the service type is an international postal service
        /// </summary>
        public static bool IsInternationalPostalService(PostalServiceType serviceType)
        {
            if (serviceType >= PostalServiceType.ConsolidatorInternational && serviceType <= PostalServiceType.ConsolidatorIsal)
            {
                return true;
            }

            return PostalCarrierSupport.GetInternationalServiceTypes().Contains(serviceType);
        }

        /// <summary>
        /// Determines if the shipment type is allowed by the license and by the accounts it depends on
        /// </summary>
        private static bool FilterShipmentTypesBasedOnLicenseOrDependency(ShipmentTypeCode shipmentTypeCode)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                if (lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.ShipmentType, shipmentTypeCode) == EditionCheckResult.Hidden)
                {
                    return false;
                }

                if (shipmentTypeCode == ShipmentTypeCode.Express1Usps)
                {
                    if (!ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps) &&
                        !ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Express1Usps) &&
                        ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Endicia))
                    {
                        return false;
                    }
                }
                else if (shipmentTypeCode == ShipmentTypeCode.Express1Endicia &&
                    !ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Endicia) &&
                    !ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Express1Endicia))
                {
                    return false;
                }

                return true;
            }
        }
    }
}
