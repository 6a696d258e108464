using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Control for configruring USPS shipments when used in a profile
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.Usps)]
    public partial class UspsSettingsControl : PostalProfileControlBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsSettingsControl() : base()
        {
            InitializeComponent();
            CarrierProfileBase.PersistColors(rootLayoutPanel);
        }

        /// <summary>
        /// Load the given profile into the panel
        /// </summary>
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            base.LoadProfile(profile);
            if (UspsInsuranceCheck.IsStampsInsuranceProvider())
            {
                // the insurance control's carrier text is its check box's text (SetCheckBoxText); there is no SetCarrierText
                insuranceControl.SetCheckBoxText(UspsInsuranceCheck.GetCarrierText());
            }
            LoadAccounts();

            // the base binds a setting with BindControl; there is no LoadSetting
            UspsProfileEntity uspsProfileEntity = profile.Postal.Usps;
            BindControl(uspsProfileEntity, UspsProfileFields.UspsAccountID, useUspsDefaultCheckBox, uspsAccountComboBox, uspsAccountLabel);
            BindControl(uspsProfileEntity, UspsProfileFields.RateShop, rateShopUseDefaultCheckBox, rateShopCheckBox, changeRateOrderLabel);
            BindControl(uspsProfileEntity, UspsProfileFields.HidePostage, hidePostageUseDefaultCheckBox, hidePostageAfterUseCheckBox, hidePostageAfterUseLabel);
            BindControl(profile.Postal, PostalProfileFields.NoPostage, noPostageUseDefaultCheckBox, noPostageCheckBox, noPostageLabel);

            BindControl(uspsProfileEntity, UspsProfileFields.RequireFullAddressValidation, requireNormalizdAddressCheckBox, requireFullAddressValidationCheckBox, requireNormalizedAddressLabel);

            BindControl(profile.Postal, PostalProfileFields.Memo1, memo1UseDefaultCheckBox, memo1TokenTextBox, memo1Label);
            BindControl(profile.Postal, PostalProfileFields.Memo2, memo2UseDefaultCheckBox, memo2TokenTextBox, memo2Label);
            BindControl(profile.Postal, PostalProfileFields.Memo3, memo3UseDefaultCheckBox, memo3TokenTextBox, memo3Label);

            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, requestedLabelFormatCheckBox, requestedLabelFormatComboBox);
        }

        /// <summary>
        /// Loads accounts into USPS account combobox
        /// </summary>
        private void LoadAccounts()
        {
            uspsAccountComboBox.DisplayMember = EnumDescriptions.GetDescription(UspsResellerType.None);
            uspsAccountComboBox.ValueMember = EnumDescriptions.GetDescription(UspsResellerType.None);

            // the reseller of a shipment type is PostalCarrierSupport.GetResellerType; there is no GetPostalResellerType
            List<UspsAccountEntity> accounts = UspsAccountRepository.GetAccountsByReseller(PostalCarrierSupport.GetResellerType(ShipmentTypeCode.Usps));

            // If there are accounts, bind account data.  Otherwise, add a 'none' option
            if (accounts.Any())
            {
                uspsAccountComboBox.DataSource = accounts.Select(a => new KeyValuePair<string, long>(a.Description, a.UspsAccountID)).ToList();
                uspsAccountComboBox.Enabled = true;
            }
            else
            {
                uspsAccountComboBox.DataSource = new List<KeyValuePair<string, long>>() { new KeyValuePair<string, long>(EnumDescriptions.GetDescription(UspsResellerType.None), 0) };
                uspsAccountComboBox.Enabled = false;
            }
        }
    }
}
