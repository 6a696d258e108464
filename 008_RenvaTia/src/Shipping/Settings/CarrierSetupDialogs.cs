using System.Linq;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Creates the setup dialog of a shipment type: the settings form registered under its code, given the caller's
    /// parameters, the shipment type and where it was opened from
    /// </summary>
    [ComponentRegistration]
    public class CarrierSetupDialogs : CarrierSetupDialogFactory
    {
        readonly ILifetimeScope scope;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierSetupDialogs(ILifetimeScope scope)
        {
            this.scope = scope;
        }

        /// <summary>
        /// Create the setup dialog of the given shipment type; closed with OK, the type gets its primary profile where it
        /// has none
        /// </summary>
        public ISettingsForm CreateSettingsForm(ShipmentTypeCode shipmentTypeCode, OpenedFromSource openedFromSource, params Parameter[] dependencyParams)
        {
            ISettingsForm settingsForm = scope.ResolveKeyed<ISettingsForm>(shipmentTypeCode,
                dependencyParams.Concat(new Parameter[] { TypedParameter.From(shipmentTypeCode), TypedParameter.From(openedFromSource) }));

            if (settingsForm is Form form)
            {
                form.FormClosed += (sender, e) =>
                {
                    if (form.DialogResult == DialogResult.OK)
                    {
                        ShippingProfileManager2.CreatePrimaryProfile(shipmentTypeCode);
                    }
                };
            }

            return settingsForm;
        }
    }
}
