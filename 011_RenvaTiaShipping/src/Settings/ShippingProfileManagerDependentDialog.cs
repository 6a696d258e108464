/*
 * Wraps a carrier settings form so that showing it is guarded by a named lock and followed by
 * profile and carrier-change updates. It also provides a factory that assembles the chain of
 * wrappers. ShipmentSettingsFactory resolves the carrier's settings form from the Autofac scope by
 * shipment type code, and marks the UPS form as registering when it is opened from registration.
 * It wraps that form in ShipmentTypeSettingsDialog and then in a configuration dialog. ShowDialog
 * takes a lock named after the shipment type and shows the inner form. On OK it creates the
 * primary profile if it is new and notifies that registered carriers changed. If the lock fails,
 * the user sees an error and Abort is returned.
 */
using System;
using Autofac;
using Autofac.Core;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Profiles;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Class used for creating ShippingProfile dependent UI for a given ShipmentTypeCode
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class ShipmentTypeSettingsDialog : ShippingSettingsForm, IForm
    {
        /// <summary>
        /// ShowDialog delegates to this form and Dispose disposes it.
        /// </summary>
        private readonly ShippingSettingsForm baseDialog;
        private readonly ShipmentTypeCode shipmentTypeCode;
        private readonly IMessageHelper messageHelper;
        private readonly ShippingProfileManager2 shippingProfileManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeSettingsDialog(ShippingSettingsForm baseForm,
            ShipmentTypeCode shipmentTypeCode,
            IMessageHelper messageHelper,
            ShippingProfileManager2 shippingProfileManager)
        {
            this.messageHelper = messageHelper;
            this.shippingProfileManager = shippingProfileManager;
            this.shipmentTypeCode = shipmentTypeCode;
            baseDialog = baseForm;
        }

        /// <summary>
        /// Show the Dialog
        /// </summary>
        public DialogResult ShowDialog(IWin32Window control)
        {
            // The shipment type is looked up on each show, and its name completes the lock name,
            // so each shipment type name gets its own lock name.
            CarrierShipmentType shipmentType = ShipmentAccessor.GetType(shipmentTypeCode);

            try
            {
                // The lock is held while the inner form is open and through the profile updates.
                // Disposing it at the end of the using block releases it on return or on any
                // exception.
                using (ShipmentTypeLock dataResourceReference = new ShipmentTypeLock($"{Resources.UpdateSettingsDialogResourceReferenceNamePrefix}{shipmentType.ShipmentTypeName}"))
                {
                    DialogResult result = baseDialog.ShowDialog(control);
                    if (result == DialogResult.OK)
                    {
                        // Configure the primary profile like a new profile if it is new
                        ShippingProfileEntity profile = shippingProfileManager.GetPrimaryProfile(shipmentType);
                        // Only a profile not yet stored goes through CreatePrimaryProfile; an
                        // existing primary profile is left as it is.
                        if (profile.IsNew)
                        {
                            shippingProfileManager.CreatePrimaryProfile(profile);
                        }

                        // Raised on every OK, whether or not a profile was created; any other
                        // result from the form skips both steps.
                        ResidentialDetector2.NotifyRegisteredCarriersChanged(shipmentType.ShipmentTypeCode);
                    }

                    return result;
                }
            }
            catch (SqlAppResourceLockException)
            {
                // Only a lock failure is caught here; other exceptions from the form or the
                // profile manager reach the caller.
                messageHelper.ShowError(Resources.DownloadSettingsResourceConcurrencyErrorText);
            }

            // Reached only after the lock error, so Abort tells it apart from the results the
            // inner form returns.
            return DialogResult.Abort;
        }

        /// <summary>
        /// Returns the form that this class is wrapping.
        /// </summary>
        public ShippingSettingsForm GetInnerForm()
        {
            return baseDialog;
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Disposes only the inner form.
            baseDialog.Dispose();
        }
    }

    /// <summary>
    /// Factory for the ShipmentTypeSettingsDialog
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ShipmentSettingsFactory : ShipmentSettingsFactoryBase
    {
        private readonly ILifetimeScope lifetimeScope;
        /// <summary>
        /// Autofac builds these delegates, and each call creates a new wrapper from the passed form
        /// and code.
        /// </summary>
        readonly Func<ShippingSettingsForm, ShipmentTypeCode, ShipmentTypeSettingsDialog> shippingProfileManagerDependentDialogFactory;
        readonly Func<ShippingSettingsForm, ShipmentTypeCode, Selteza.Shared.Metrics.OpenedFromSource, Configuration.ShipmentTypeConfigurationDialog> configureShipmentSettingsDialogFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSettingsFactory(ILifetimeScope lifetimeScope,
            Func<ShippingSettingsForm, ShipmentTypeCode, ShipmentTypeSettingsDialog> shippingProfileManagerDependentDialogFactory,
            Func<ShippingSettingsForm, ShipmentTypeCode, Selteza.Shared.Metrics.OpenedFromSource, Configuration.ShipmentTypeConfigurationDialog> configureShipmentSettingsDialogFactory)
        {
            this.shippingProfileManagerDependentDialogFactory = shippingProfileManagerDependentDialogFactory;
            this.lifetimeScope = lifetimeScope;
            this.configureShipmentSettingsDialogFactory = configureShipmentSettingsDialogFactory;
        }

        /// <summary>
        /// Create a settings dialog that wraps the form registered for the shipmentTypeCode
        /// </summary>
        public ShippingSettingsForm CreateSettingsForm(ShipmentTypeCode shipmentTypeCode, Selteza.Shared.Metrics.OpenedFromSource openedFromSource, params Parameter[] parameters)
        {
            ShippingSettingsForm baseForm;
            // Only the UPS OnLineTools type opened from registration takes this branch; every
            // other combination resolves the keyed form directly.
            if (shipmentTypeCode == ShipmentTypeCode.UpsOnLineTools && openedFromSource == Selteza.Shared.Metrics.OpenedFromSource.Registration)
            {
                // The shipment type code is the key, and the caller's extra parameters are passed
                // through to the resolved form.
                var upsSettingsForm = lifetimeScope.ResolveKeyed<ShippingSettingsForm>(shipmentTypeCode, parameters);

                // The cast to the UPS type lets IsRegistering be set before the form is shown.
                var upsDialog = upsSettingsForm as Carriers.UPS.UpsCarrierShipmentType;
                upsDialog.IsRegistering = true;

                baseForm = upsDialog;
            }
            else
            {
                baseForm = lifetimeScope.ResolveKeyed<ShippingSettingsForm>(shipmentTypeCode, parameters);
            }

            // Wrapping order is keyed form, then locking dialog, then configuration dialog. The
            // outermost layer is what the caller receives.
            var dependentDialog = shippingProfileManagerDependentDialogFactory(baseForm, shipmentTypeCode);

            return configureShipmentSettingsDialogFactory(dependentDialog, shipmentTypeCode, openedFromSource);
        }
    }
}
