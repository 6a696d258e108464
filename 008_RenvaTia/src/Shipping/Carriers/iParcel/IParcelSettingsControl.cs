using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Control for calling account registration and editing account settings
    /// </summary>
    public partial class IParcelSettingsControl : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indicates that this control has processing actions
        /// </summary>
        protected override bool HasProcessingActions => true;

        /// <summary>
        /// Load the settings data
        /// </summary>
        public override void OnBeforeSave()
        {
            base.OnBeforeSave();

            optionsControl.LoadSettings();
            iParcelAccounts.RefreshAccounts();

            var shippingSettingsEntity = ShippingSettingsManager.Fetch();

            iParcelInsuranceProvider.SetProvider((InsuranceProvider) shippingSettingsEntity.IParcelInsuranceProvider);
            useInsurancePennyOne.Checked = shippingSettingsEntity.IParcelInsurancePennyOne;

            List<IParcelServiceLevel> excludedServices =
                ShipmentTypeManager.ResolveShipmentType(GetShipmentType()).GetExcludedServiceTypes(new DefaultShipmentSettingsContext()).Select(x => (IParcelServiceLevel) x).ToList();
            List<IParcelServiceLevel>
                allServices = EnumDescriptions.GetEnumList<IParcelServiceLevel>().Select(x => x.Value).ToList();

            excludedServicesControl.LoadServiceSettings(allServices, excludedServices);
        }

        /// <summary>
        /// Saves the control data to the specified settings.
        /// </summary>
        protected override void SaveControlSettings(ShippingSettingsEntity entity)
        {
            base.SaveControlSettings(entity);

            optionsControl.SaveSettings();
            entity.IParcelInsuranceProvider = (int) iParcelInsuranceProvider.GetProvider();
            entity.IParcelInsurancePennyOne = useInsurancePennyOne.Checked;
        }

        /// <summary>
        /// Returns a list of the excluded service types
        /// </summary>
        public override IEnumerable<int> GetProcessingActionIds()
        {
            return excludedServicesControl.GetSelectedServiceTypes().Cast<int>();
        }

        /// <summary>
        /// Handles the selection change of the insurance provider control.
        /// </summary>
        private void OnISelectInsuranceProviderChanged(object sender, EventArgs e)
        {
            useInsurancePennyOne.Enabled = iParcelInsuranceProvider.GetProvider() ==
                                           InsuranceProvider.RenvaTia;
        }

        /// <summary>
        /// Handles the Clicked event of the insurance link.
        /// </summary>
        private void OnRegisterForInsurance(object sender, EventArgs e)
        {
            using (InsuranceConfirmationDialog registrationDlg = new InsuranceConfirmationDialog("", false))
            {
                registrationDlg.ShowDialog(this);
            }
        }
    }
}
