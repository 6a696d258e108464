using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Adding an account of a reseller
    /// </summary>
    public static partial class UspsAccountRepository
    {
        /// <summary>
        /// Show the setup of the reseller's shipment type, where a new account is added; true when it was completed
        /// </summary>
        public static bool ShowResellerSettings(IWin32Window owner, UspsResellerType resellerType)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                ShipmentTypeCode shipmentTypeCode = resellerType == UspsResellerType.Express1 ? ShipmentTypeCode.Express1Usps : ShipmentTypeCode.Usps;
                return lifetimeScope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(shipmentTypeCode, OpenedFromSource.Manager).ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
