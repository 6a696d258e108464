using System;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// User control that prompts user to enter in UPS summary reasons and carrier type
    /// </summary>
    public partial class PrimaryReasonControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrimaryReasonControl()
        {
            InitializeComponent();

            // bind the enum list to the options
            EnumDescriptions.EnumerableToDataSource<PrimaryReasonCodes>(comboMainReason);
            EnumDescriptions.EnumerableToDataSource<UpsCarrierTypes>(comboUPSCarrierType);
        }

        /// <summary>
        /// Indicates that the summary reason changed
        /// </summary>
        void OnMainReasonChanged(object sender, EventArgs e)
        {
            // determine visibility of the UPS carrier type option based on the selection of the main reason
            bool shouldEnable = (PrimaryReasonCodes)comboMainReason.SelectedValue == PrimaryReasonCodes.B;
            comboUPSCarrierType.Visible = shouldEnable;
            labelSelectUPS.Visible = shouldEnable;
        }

        /// <summary>
        /// Add the selected information to the Open Account request
        /// </summary>
        public void ApplyReasonToRequest(OpenAccountRequest request)
        {
            if (request.AccountCharacteristics == null)
            {
                request.AccountCharacteristics = new AccountCharacteristicsType();
            }

            request.AccountCharacteristics.CustomerClassification = new CodeOnlyType()
            {
                Code = EnumDescriptions.GetApiValue(CustomerClassificationCodes.A)
            };

            request.AccountCharacteristics.PrimaryReason = new PrimaryReasonType
            {
                Code = EnumDescriptions.GetApiValue((PrimaryReasonCodes)comboMainReason.SelectedValue),
                CarrierType = !comboUPSCarrierType.Visible ? null : new CodeOnlyType
                {
                    Code = EnumDescriptions.GetApiValue((UpsCarrierTypes)comboUPSCarrierType.SelectedValue)
                }
            };
        }
    }
}
