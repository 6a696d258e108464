using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance.InsureShip;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The claim form of the insurance claims panel: the claim's type, item, value, description and email, kept on the
    /// shipment's insurance policy when the claim is submitted
    /// </summary>
    public class InsuranceForm : UserControl
    {
        private ShipmentEntity shipment;

        private readonly ComboBox claimTypeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Description" };
        private readonly TextBox itemNameTextBox = new TextBox();
        private readonly TextBox damageValueTextBox = new TextBox();
        private readonly TextBox descriptionTextBox = new TextBox { Multiline = true, Height = 60 };
        private readonly TextBox emailTextBox = new TextBox();
        private readonly Button submitButton = new Button { Text = "Submit Claim" };

        /// <summary>
        /// Run once a claim has been submitted
        /// </summary>
        public Action CompletedAction { get; set; }

        public InsuranceForm()
        {
            claimTypeComboBox.Items.AddRange(EnumDescriptions.GetAllValues<InsureShipClaimType>().Cast<object>().ToArray());

            int top = 8;
            foreach (Control control in new Control[] { claimTypeComboBox, itemNameTextBox, damageValueTextBox, descriptionTextBox, emailTextBox, submitButton })
            {
                control.Location = new System.Drawing.Point(90, top);
                control.Width = control == submitButton ? 100 : 250;
                top = control.Bottom + 6;
                Controls.Add(control);
            }

            submitButton.Click += OnSubmit;
        }

        /// <summary>
        /// Show the claim details of the shipment's insurance policy
        /// </summary>
        public void LoadShipment(ShipmentEntity shipment)
        {
            this.shipment = shipment;
            InsurancePolicyEntity policy = shipment.InsurancePolicy;

            claimTypeComboBox.SelectedIndex = claimTypeComboBox.Items.Cast<EnumEntry<InsureShipClaimType>>()
                .ToList().FindIndex(x => (int) x.Value == (policy?.ClaimType ?? 0));
            itemNameTextBox.Text = policy?.ItemName ?? string.Empty;
            damageValueTextBox.Text = (policy?.DamageValue ?? 0).ToString(CultureInfo.CurrentCulture);
            descriptionTextBox.Text = policy?.Description ?? string.Empty;
            emailTextBox.Text = policy?.EmailAddress ?? string.Empty;
        }

        /// <summary>
        /// Write the claim details of the form to the policy
        /// </summary>
        public void ApplyToPolicy(InsurancePolicyEntity policy)
        {
            policy.ClaimType = (int) ((EnumEntry<InsureShipClaimType>) claimTypeComboBox.SelectedItem).Value;
            policy.ItemName = itemNameTextBox.Text.Trim();
            policy.DamageValue = decimal.TryParse(damageValueTextBox.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal value) ? value : 0;
            policy.Description = descriptionTextBox.Text.Trim();
            policy.EmailAddress = emailTextBox.Text.Trim();
        }

        /// <summary>
        /// Submit the claim: keep its details and submission date on the shipment's policy
        /// </summary>
        private void OnSubmit(object sender, EventArgs e)
        {
            InsurancePolicyEntity policy = shipment?.InsurancePolicy;
            if (policy == null)
            {
                return;
            }

            ApplyToPolicy(policy);
            policy.SubmissionDate = DateTime.UtcNow;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(policy);
            }

            CompletedAction?.Invoke();
        }
    }
}
