using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Insurance choice (insured and insured value) of the loaded shipments or packages
    /// </summary>
    public class InsuranceControl2 : UserControl
    {
        // The insurance choices being edited
        List<IInsuranceSettings> loadedInsurance = new List<IInsuranceSettings>();

        // Set while loading, so no change is raised
        bool loading = false;

        private CheckBox insuredCheckBox;
        private Label valueLabel;
        private CurrencyTextBox insuredValue;

        /// <summary>
        /// Raised when the insured state or value is changed by the user
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add a handler for when the insured state or value changed
        /// </summary>
        public void AddChanged(EventHandler handler)
        {
            Changed += handler;
        }

        /// <summary>
        /// Load the insurance choices of the selected shipments or packages
        /// </summary>
        public void LoadShipments(IEnumerable<IInsuranceSettings> insuranceChoices)
        {
            loading = true;

            loadedInsurance = insuranceChoices.ToList();
            Enabled = loadedInsurance.Count > 0;

            int insuredCount = loadedInsurance.Count(x => x.Insured);
            insuredCheckBox.CheckState = insuredCount == 0 ? CheckState.Unchecked :
                insuredCount == loadedInsurance.Count ? CheckState.Checked : CheckState.Indeterminate;

            List<decimal> values = loadedInsurance.Select(x => x.InsuranceValue).Distinct().ToList();
            insuredValue.SetAmount(values.Count == 1 ? values[0] : 0m);
            insuredValue.Null = values.Count != 1;

            UpdateValueEnabled();

            loading = false;
        }

        /// <summary>
        /// Save the insured state and value to the loaded choices; a mixed state or value is left as it is
        /// </summary>
        public void ApplyInsuredValues()
        {
            foreach (IInsuranceSettings choice in loadedInsurance)
            {
                if (insuredCheckBox.CheckState != CheckState.Indeterminate)
                {
                    choice.Insured = insuredCheckBox.Checked;
                }

                if (!insuredValue.Null)
                {
                    choice.InsuranceValue = insuredValue.GetAmount();
                }
            }
        }

        /// <summary>
        /// The value can be edited only when insured
        /// </summary>
        private void UpdateValueEnabled()
        {
            insuredValue.Enabled = insuredCheckBox.CheckState != CheckState.Unchecked;
        }

        /// <summary>
        /// The insured state changed
        /// </summary>
        private void OnInsuredChanged(object sender, EventArgs e)
        {
            UpdateValueEnabled();
            OnValueChanged(sender, e);
        }

        /// <summary>
        /// Raise Changed unless loading
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.insuredCheckBox = new CheckBox();
            this.valueLabel = new Label();
            this.insuredValue = new CurrencyTextBox();
            this.SuspendLayout();
            //
            // insuredCheckBox
            //
            this.insuredCheckBox.AutoSize = true;
            this.insuredCheckBox.Location = new System.Drawing.Point(3, 3);
            this.insuredCheckBox.Name = "insuredCheckBox";
            this.insuredCheckBox.TabIndex = 0;
            this.insuredCheckBox.Text = "Insure this shipment";
            this.insuredCheckBox.UseVisualStyleBackColor = true;
            this.insuredCheckBox.CheckStateChanged += new EventHandler(this.OnInsuredChanged);
            //
            // valueLabel
            //
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(19, 26);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.TabIndex = 1;
            this.valueLabel.Text = "Insured value:";
            //
            // insuredValue
            //
            this.insuredValue.Location = new System.Drawing.Point(100, 23);
            this.insuredValue.Name = "insuredValue";
            this.insuredValue.Size = new System.Drawing.Size(90, 21);
            this.insuredValue.TabIndex = 2;
            this.insuredValue.AddAmountChanged(new EventHandler(this.OnValueChanged));
            //
            // InsuranceControl2
            //
            this.Controls.Add(this.insuredCheckBox);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.insuredValue);
            this.Name = "InsuranceControl2";
            this.Size = new System.Drawing.Size(416, 46);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
