/*
 * Applies a shipping profile to a batch of shipments and returns carrier adapters for them.
 * GetAdapters first calls AppliesToShipments, which drops nulls and requires three things:
 * permission on each order, a shipment type the profile supports, and the profile type's own
 * validator. Only if all pass does it clone the shipments, run the type-specific applier over each
 * one, and record the applied profile ID in a registry-backed cache. It then publishes one message
 * carrying both the clones and the changed shipments. The shortcut and barcode members supply the
 * text for the printed label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Win32;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Services;
using RenvaTia.Templates.Printing;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping.Profiles
{
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ShippingProfileApplier : ShippingProfileItem
    {
        private readonly IProfileApplierFactory profileApplierFactory;
        private readonly ShipmentService shipmentService;
        private readonly MessageBus messenger;
        private readonly Func<SecurityContext> securityContextRetriever;
        private readonly ShipmentAdapterFactory shipmentAdapterFactory;
        /// <summary>
        /// Keys are "{ShipmentID}_{ShipmentType}" and values are the applied profile ID; a profile
        /// with no type gives a key such as "42_" for shipment 42.
        /// </summary>
        protected readonly RegistryStore stateCache = new RegistryStore("");
        private readonly IShippingProfileEntity shippingProfileEntity;
        private readonly IShortcutEntity shortcut;
        
        [DependencyConstructor]
        public ShippingProfileApplier(
            IShippingProfileEntity shippingProfileEntity,
            IShortcutEntity shortcut,
            IProfileApplierFactory profileApplierFactory,
            ShipmentService shipmentService,
            MessageBus messenger,
            Func<SecurityContext> securityContextRetriever,
            ShipmentAdapterFactory shipmentAdapterFactory)
        {
            this.profileApplierFactory = profileApplierFactory;
            this.shipmentService = shipmentService;
            this.messenger = messenger;
            this.securityContextRetriever = securityContextRetriever;
            this.shipmentAdapterFactory = shipmentAdapterFactory;
            this.shippingProfileEntity = shippingProfileEntity;
            this.shortcut = shortcut;
        }

        /// <summary>
        /// Shipping Profile context
        /// </summary>
        public IShippingProfileEntity ShippingProfileEntity => shippingProfileEntity;

        /// <summary>
        /// Shipping Shortcut context
        /// </summary>
        public IShortcutEntity Shortcut => shortcut;

        /// <summary>
        /// Is there a barcode or keyboard shortcut associated with the shortcut
        /// </summary>
        public bool HasBarcodeOrShortcut
        {
            get
            {
                // True when a non-blank barcode exists or the keyboard shortcut maps to non-blank
                // text.
                return !string.IsNullOrWhiteSpace(Shortcut.Barcode) || !string.IsNullOrWhiteSpace(ShortcutText);
            }
        }

        /// <summary>
        /// Get the ui adapted mapped shortcut.
        /// </summary>
        private string ShortcutText
        {
            get
            {
                // Both the virtual key and the modifiers must be set; if either is null the text
                // is empty rather than a partial shortcut.
                bool shortcutNotMapped = Shortcut?.VirtualKey == null || Shortcut?.ModifierKeys == null;
                return shortcutNotMapped ? string.Empty :
                    new KeyboardShortcutData(Shortcut).ShortcutText;
            }
        }

        /// <summary>
        /// Get the carrier shipment adapter for the specified <see cref="ShipmentEntity"/>
        /// </summary>
        public ICarrierShipmentAdapter GetAdapter(ShipmentEntity shipment)
        {
            // Wraps the single shipment in a one-element array, so the result always has exactly
            // one adapter and First never runs out of elements.
            return GetAdapters(new[] { shipment }).First();
        }

        /// <summary>
        /// Gets the carrier shipment adapters for the specified <see cref="ShipmentEntity"/>'s
        /// </summary>
        public IEnumerable<ICarrierShipmentAdapter> GetAdapters(IEnumerable<ShipmentEntity> shipmentEntities)
        {
            // Materialised once so the checks, the loop and the returned projection all work on
            // the same shipment instances.
            List<ShipmentEntity> shipmentList = shipmentEntities.ToList();

            if (AppliesToShipments(shipmentList))
            {
                // Clones are taken before any profile values are written, so they keep the
                // pre-change state for the published message.
                List<ShipmentEntity> shipmentsPriorToChange = 
                    shipmentList.Select(s => EntityCollectionHelper.CloneEntity(s, false))
                        .ToList();

                // The applier is chosen by the profile's shipment type, which may be null.
                IProfileApplier profileApplier = profileApplierFactory.GetApplier(ShippingProfileEntity.ShipmentType);

                foreach (ShipmentEntity shipment in shipmentList)
                {
                    // When the profile names a type that differs from the shipment's current type,
                    // CreateAdapter is called with the profile's type for that shipment before the
                    // profile is applied.
                    if (ShippingProfileEntity.ShipmentType != null && shipment.ShipmentTypeCode != ShippingProfileEntity.ShipmentType.Value)
                    {
                        shipmentService.CreateAdapter(ShippingProfileEntity.ShipmentType.Value, shipment);
                    }
                    profileApplier.ApplyProfile(ShippingProfileEntity, shipment);
                    stateCache.SetValue($"{shipment.ShipmentID}_{ShippingProfileEntity.ShipmentType}", ShippingProfileEntity.ShippingProfileID);
                }

                // Published once per call, after every shipment is changed, and only when the
                // profile applied.
                messenger.Publish(new ProfileShipmentsMessage(this, shipmentsPriorToChange, shipmentList));
            }
            // Returned lazily: GetAdapterFor runs for each shipment every time the result is
            // enumerated, whether or not the profile was applied.
            return shipmentList.Select(s => shipmentService.GetAdapterFor(s));
        }

        /// <summary>
        /// True if shipment is compatible with this profile
        /// </summary>
        public bool SupportsShipmentType(ShipmentTypeCode? shipmentType)
        {
            // A null shipment type falls to the default case.
            switch (shipmentType)
            {
                case ShipmentTypeCode.BestRate:
                    // For example, a BestRate shipment accepts an untyped, BestRate or OnTrac
                    // profile and rejects a profile of any other type.
                    return ShippingProfileEntity.ShipmentType == null ||
                           ShippingProfileEntity.ShipmentType == ShipmentTypeCode.BestRate ||
                           ShippingProfileEntity.ShipmentType == ShipmentTypeCode.OnTrac;

                case ShipmentTypeCode.None:
                    // A shipment of type None needs a profile that sets a type.
                    return ShippingProfileEntity.ShipmentType != null;

                default:
                    // Every other shipment type, null included, accepts any profile except a
                    // BestRate one; an untyped profile passes.
                    return ShippingProfileEntity.ShipmentType != ShipmentTypeCode.BestRate;
            }
        }

        /// <summary>
        /// Returns a ShortcutLabel that represents this profile
        /// </summary>
        public ShortcutLabel GetPrintingTemplate()
        {
            // Uses the mapped shortcut text, which is empty when the shortcut is not fully mapped.
            return new ShortcutLabel(ShippingProfileEntity.Name, Shortcut.Barcode, ShortcutText);
        }

        /// <summary>
        /// Method to determine if the current profile is applicable
        /// </summary>
        public bool AppliesToShipments(IEnumerable<ShipmentEntity> shipments)
        {
            bool compatible = true;
            // Null entries are skipped; this filter is lazy and is re-evaluated by each All below.
            IEnumerable<ShipmentEntity> validShipments = shipments.Where(shipment => shipment != null);

            // An empty or all-null input never applies, so GetAdapters then changes nothing.
            if (validShipments.IsEmpty())
            {
                return false;
            }

            if (ShippingProfileEntity.ShipmentType != null)
            {
                // Only a typed profile consults its type's validator; an untyped profile leaves
                // compatible true.
                ShipmentType2 shipmentValidator = shipmentAdapterFactory.GetShipmentTypeDetailsByCode(ShippingProfileEntity.ShipmentType.Value);
                compatible = validShipments.All(shipment => shipmentValidator.IsAllowedFor(shipment));
            }

            // The security context is fetched anew for each shipment, and the permission check
            // runs first, so the type-support check is skipped once any order lacks permission.
            return validShipments.All(shipment => securityContextRetriever().HasPermission(
                PermissionType.ShipmentsCreateEditProcess,
                shipment.OrderID)) &&
                   validShipments.All(s => SupportsShipmentType(s.ShipmentTypeCode)) &&
                   compatible;
        }

        /// <summary>
        /// Determines if the supplied shipment meets the requirements of this profile
        /// </summary>
        public bool AppliesToShipment(ShipmentEntity shipmentEntity)
        {
            // Uses the same rules as the batch check; a null shipment gives false.
            return AppliesToShipments(new[] { shipmentEntity });
        }
    }
}
