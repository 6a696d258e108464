using System;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Routine work on a shipment through its shipment type: defaults, saving, loading and its carrier account
    /// </summary>
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// Set the defaults of its shipment type on a new shipment
        /// </summary>
        public static void ApplyNextDefaults(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).ApplyNewShipmentDefaults(shipment);

        /// <summary>
        /// Fill the origin address of a shipment given to another order from the origin it names, as its new order gives it
        /// </summary>
        public static void InitializeOriginalOwnerData(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).OriginChanged(shipment, new AddressEntity(shipment, "Origin"), shipment.OriginOriginID);

        /// <summary>
        /// Set the carrier's defaults of the shipment type on its primary profile and save it
        /// </summary>
        public static void ApplyCarrierDefaults(ShipmentTypeCode shipmentTypeCode)
        {
            ShippingProfileEntity profile = ShippingProfileManager2.GetPrimaryProfile(shipmentTypeCode);
            ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode).ApplyProfileDefaults(profile);
            ShippingProfileManager2.SaveProfile(profile);
        }

        /// <summary>
        /// A new, unprocessed copy of the shipment with its carrier data, without what must not carry over to a copy
        /// </summary>
        public static ShipmentEntity CreateShipmentCopy(ShipmentEntity shipment)
        {
            ShipmentEntity copy = EntityCollectionHelper.CloneAsNew(shipment);
            copy.Processed = false;
            copy.ProcessedDate = null;
            copy.Voided = false;
            copy.VoidedDate = null;
            copy.TrackingNumber = "";
            copy.ShipmentCost = decimal.Zero;

            ShipmentType2 shipmentType = ShipmentTypeManager.CreateForShipment(copy);
            shipmentType.ResetTracking(copy);
            shipmentType.ClearData(copy);

            return copy;
        }

        /// <summary>
        /// Save the shipment with its carrier data and read it back
        /// </summary>
        public static void SaveShipment(ShipmentEntity shipment)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(shipment);
            }
        }

        /// <summary>
        /// The shipment with the given ID and its carrier data; throws when it has been deleted
        /// </summary>
        public static ShipmentEntity LoadShipment(long shipmentID)
        {
            ShipmentEntity shipment = GetShipment(shipmentID) ?? throw new ObjectDeletedException("Shipment " + shipmentID + " has been deleted.");
            EnsureShipmentLoaded(shipment);

            return shipment;
        }

        /// <summary>
        /// The shipment as the database now holds it, with its carrier data
        /// </summary>
        public static ShipmentEntity RefreshShipment(ShipmentEntity shipment) => LoadShipment(shipment.ShipmentID);

        /// <summary>
        /// The carrier account the shipment uses: the one with the given ID, else the carrier's account for the shipment
        /// </summary>
        public static ICarrierAccount GetCarrierAccount(ShipmentEntity shipment, long? accountId) =>
            GetCarrierAccount(shipment.ShipmentTypeCode, accountId, x => x.GetAccountForShipment(shipment));

        /// <summary>
        /// The carrier account a processed shipment used: the one with the given ID, else the carrier's default account
        /// </summary>
        public static ICarrierAccount GetCarrierAccount(ProcessedShipmentEntity shipment, long? accountId) =>
            GetCarrierAccount(shipment.ShipmentType, accountId, x => x.DefaultAccount);

        /// <summary>
        /// The account with the given ID from the carrier's accounts, else the fallback's
        /// </summary>
        private static ICarrierAccount GetCarrierAccount(ShipmentTypeCode shipmentTypeCode, long? accountId, Func<CarrierShipmentType, ICarrierAccount> fallback)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                CarrierShipmentType accounts = scope.ResolveKeyed<CarrierShipmentType>(shipmentTypeCode);

                return accountId.HasValue ? accounts.GetAccountById(accountId.Value) : fallback(accounts);
            }
        }
    }
}
