/*
 * Collects the user's answers about dispensing prescriptions and writes them into an
 * OpenAccountRequest's account characteristics as API yes/no values. Checking rbEPS reveals the
 * panel holding the licensed and online/mail-order questions. ApplyPrescriptionToRequest first
 * clears the three fields, then fills them only while the control is visible. When rbEPS is
 * unchecked, only PrescriptionToPatients is set, to No.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using System.Diagnostics.CodeAnalysis;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// User control asking whether the account dispenses prescriptions to patients
    /// </summary>
    public partial class PrescriptionAccountControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrescriptionAccountControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indicates that the user has selected the EPS option
        /// </summary>
        void OnEPSCheckChanged(object sender, EventArgs e)
        {
            // panel2 starts hidden, so the two follow-up questions appear only while rbEPS is
            // checked; their answers stay selected when hidden but are ignored below.
            panel2.Visible = rbEPS.Checked;
        }

        /// <summary>
        /// Add the selected information to the Open Account request
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "request")]
        public void ApplyPrescriptionToRequest(OpenAccountRequest request)
        {
            // re-initialize characteristics object to empty values
            if (request.AccountCharacteristics == null)
            {
                request.AccountCharacteristics = new AccountCharacteristicsType();
            }
            // Clearing first means a request applied to more than once doesn't keep answers from
            // an earlier call.
            request.AccountCharacteristics.PrescriptionToPatients = string.Empty;
            request.AccountCharacteristics.LicensedInStateOrTerritory = string.Empty;
            request.AccountCharacteristics.OnlineOrMailOrder = string.Empty;

            // When the control is hidden, all three fields stay as empty strings.
            if (Visible)
            {
                if (rbEPS.Checked) // EPS
                {
                    request.AccountCharacteristics.PrescriptionToPatients = EnumDescriptions.GetApiValue(YesNo.Yes);
                    // Each follow-up maps its True radio to Yes; with the default False buttons
                    // still checked, both become No.
                    request.AccountCharacteristics.LicensedInStateOrTerritory = EnumDescriptions.GetApiValue(rbULITrue.Checked ? YesNo.Yes : YesNo.No);
                    request.AccountCharacteristics.OnlineOrMailOrder = EnumDescriptions.GetApiValue(rbOMOTrue.Checked ? YesNo.Yes : YesNo.No);
                }
                else
                {
                    request.AccountCharacteristics.PrescriptionToPatients = EnumDescriptions.GetApiValue(YesNo.No);
                }
            }
        }
    }
}
