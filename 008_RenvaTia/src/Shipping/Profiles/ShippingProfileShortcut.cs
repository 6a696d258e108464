/*
 * Wraps one shipping profile entity and one shortcut entity, both supplied by the constructor, and
 * exposes them with display text for the key combination and the shipment type. SaveToShortcut
 * checks the current state in a fixed order: a non-blank name, a name unique among the manager's
 * other profiles, then a barcode unique among other shortcuts. It returns the first failure as an
 * error result. SetShipmentType and UpdateShortcutData change the held entities directly, so these
 * checks see any edits made before the call.
 */
using System;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Coordinates edits to a shipping profile and its shortcut.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class ShippingProfileShortcut : IProfileShortcut
    {
        /// <summary>
        /// The three fields are readonly and set only in the constructor; every member reads and
        /// edits these same entities.
        /// </summary>
        private readonly IShortcutService shortcutService;
        private readonly ShippingProfileEntity originalShippingProfile;
        private readonly ShortcutEntity originalShortcut;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileShortcut(ShippingProfileEntity shippingProfileEntity, ShortcutEntity shortcut, IShortcutService shortcutService)
        {
            this.shortcutService = shortcutService;
            originalShippingProfile = shippingProfileEntity;
            originalShortcut = shortcut;
        }

        /// <summary>
        /// ShippingProfileEntity being managed
        /// </summary>
        public ShippingProfileEntity ShippingProfileEntity => originalShippingProfile;

        /// <summary>
        /// The ShortcutEntity associated with this profile.
        /// </summary>
        public ShortcutEntity Shortcut => originalShortcut;

        /// <summary>
        /// The keyboard shortcut represented as a string.
        /// </summary>
        public string ShortcutKey
        {
            get
            {
                // Both key and modifiers must be present, so a shortcut with only a barcode, or a
                // null Shortcut, yields an empty string.
                if (Shortcut?.VirtualKey != null && Shortcut?.ModifierKeys != null)
                {
                    KeyboardShortcutData shortCut = new KeyboardShortcutData(Shortcut);
                    return shortCut.ShortcutText;
                }

                return string.Empty;
            }
        }

        /// <summary>
        ///  Gets the shortcut barcode.
        /// </summary>
        public string GetShortcutBarcode()
        {
            // Shortcut is not null-checked here, so a non-null shortcut is a precondition.
            return Shortcut.Barcode;
        }

        /// <summary>
        /// Gets the shortcut.
        /// </summary>
        public KeyboardShortcutData CreateShortcutData()
        {
            return new KeyboardShortcutData(Shortcut);
        }

        /// <summary>
        /// The ShipmentTypeCode as a string.
        /// </summary>
        public string ShipmentTypeDescription => ShippingProfileEntity?.ShipmentType != null ? EnumDescriptions.GetDescription(ShippingProfileEntity.ShipmentType.Value) : string.Empty;

        /// <summary>
        /// Determines if the data is valid.
        /// </summary>
        public OperationResult SaveToShortcut(ShippingProfileManager shippingProfileManager, ShortcutTooltipProvider shortCutManager)
        {
            OperationResult ret = OperationResult.Success();
            // The same length value is passed to every error-message lookup below.
            int preferredLength = 5;
            if (string.IsNullOrWhiteSpace(ShippingProfileEntity.Name))
            {
                ret = OperationResult.FromError(ResourceLookup.CreateTimeout("", preferredLength));
                return ret;
            }

            // Excluding the profile's own ID lets an unchanged name pass; the comparison is
            // case-sensitive, so with "Ground" on ID 1, renaming ID 2 to "Ground" fails but
            // "ground" passes.
            if (shippingProfileManager.ShippingProfiles.Any(x => (x.ShippingProfileID != ShippingProfileEntity.ShippingProfileID && x.Name == ShippingProfileEntity.Name)))
            {
                ret = OperationResult.FromError(ResourceLookup.CreateTimeout("", preferredLength));
                return ret;
            }

            // An empty or null barcode skips the check; otherwise the match ignores case, so
            // "ABC1" on another shortcut conflicts with "abc1".
            if (!string.IsNullOrEmpty(Shortcut.Barcode) && shortCutManager.GetShortcutEntities().Any(x => (x.ShortcutID != Shortcut.ShortcutID && x.Barcode.Equals(Shortcut.Barcode, StringComparison.InvariantCultureIgnoreCase))))
            {
                // The offending barcode sits between two looked-up text fragments.
                ret = OperationResult.FromError(ResourceLookup.CreateTimeout("", preferredLength) + Shortcut.Barcode + ResourceLookup.CreateTimeout("", preferredLength));
                return ret;
            }

            // Reached only when all three checks pass.
            return ret;
        }

        /// <summary>
        /// Save the new shipment type for profile.
        /// </summary>
        public void SetShipmentType(ShipmentTypeCode? shipmentTypeCode)
        {
            ShippingProfileEntity.ShipmentType = shipmentTypeCode;
            // Packages are cleared on every call, even when the same type is passed again.
            ShippingProfileEntity.Packages.Clear();

            // The service is handed this wrapper itself and enables its shortcut.
            shortcutService.SetShortcutEnabled(this, true);
        }

        /// <summary>
        /// Save the new keyboard shortcut for profile.
        /// </summary>
        public void UpdateShortcutData(KeyboardShortcutData keyboardShortcut, string barcode)
        {
            // A null shortcut argument clears the key and modifiers, which makes ShortcutKey
            // empty.
            Shortcut.VirtualKey = keyboardShortcut?.ActionKey;
            Shortcut.ModifierKeys = keyboardShortcut?.Modifiers;
            Shortcut.Action = KeyboardShortcutCommand.ApplyProfile;
            // barcode must not be null; trimming means later uniqueness checks compare this
            // shortcut's barcode without its surrounding whitespace.
            Shortcut.Barcode = barcode.Trim();
        }
    }
}
