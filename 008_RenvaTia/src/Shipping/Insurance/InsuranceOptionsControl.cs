using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// User control for editing insurance options
    /// </summary>
    public class InsuranceOptionsControl : System.Windows.Forms.UserControl
    {
        // True if insurance does not apply, which disables the options
        bool isNotApplicable = false;

        private IContainer components = null;
        private Label insuranceSectionHeaderLabel;
        private CheckBox requestFedExInsurance;
        private ComboBox valueOfGoodsType;
        private NumericInput insureValueOfGoodsAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceOptionsControl()
        {
            InitializeComponent();

            EnumDescriptions.BindComboBox<InsuranceValueSource>(valueOfGoodsType);
        }

        /// <summary>
        /// Event handler for the value type selection
        /// </summary>
        private void OnValueOfGoodsTypeChanged(object sender, EventArgs e)
        {
            UpdateValueVisibility();
        }

        /// <summary>
        /// True if insurance applies and has been requested
        /// </summary>
        public bool GetEnabled()
        {
            return !isNotApplicable && requestFedExInsurance.Checked;
        }

        /// <summary>
        /// Set whether insurance is requested
        /// </summary>
        public void SetEnabled(bool value)
        {
            requestFedExInsurance.Checked = value;
        }

        /// <summary>
        /// The source of the insured value that has been selected
        /// </summary>
        public InsuranceValueSource GetCoverageType()
        {
            if (!isNotApplicable)
            {
                return (InsuranceValueSource) valueOfGoodsType.SelectedValue;
            }

            return InsuranceValueSource.OrderTotal;
        }

        /// <summary>
        /// Set the source of the insured value
        /// </summary>
        public void SetCoverageType(InsuranceValueSource value)
        {
            valueOfGoodsType.SelectedValue = value;
        }

        /// <summary>
        /// The insured amount
        /// </summary>
        public decimal GetValue()
        {
            return insureValueOfGoodsAmount.Amount;
        }

        /// <summary>
        /// Set the insured amount
        /// </summary>
        public void SetValue(decimal value)
        {
            insureValueOfGoodsAmount.Amount = value;
        }

        /// <summary>
        /// The text of the insurance checkbox
        /// </summary>
        public string GetCheckBoxText()
        {
            return requestFedExInsurance.Text;
        }

        /// <summary>
        /// Set the text of the insurance checkbox
        /// </summary>
        public void SetCheckBoxText(string value)
        {
            requestFedExInsurance.Text = value;
        }

        /// <summary>
        /// The description text
        /// </summary>
        public string GetDescription()
        {
            return insuranceSectionHeaderLabel.Text;
        }

        /// <summary>
        /// Set the description text
        /// </summary>
        public void SetDescription(string value)
        {
            insuranceSectionHeaderLabel.Text = value;
        }

        /// <summary>
        /// Show the amount box only when a custom amount is selected
        /// </summary>
        private void UpdateValueVisibility()
        {
            insureValueOfGoodsAmount.Visible = !isNotApplicable && GetCoverageType() == InsuranceValueSource.OtherAmount;
        }

        /// <summary>
        /// True if insurance does not apply
        /// </summary>
        public bool GetIsNotApplicable()
        {
            return isNotApplicable;
        }

        /// <summary>
        /// Set whether insurance does not apply
        /// </summary>
        public void SetIsNotApplicable(bool value)
        {
            if (isNotApplicable == value)
            {
                return;
            }

            isNotApplicable = value;

            if (isNotApplicable)
            {
                valueOfGoodsType.SelectedIndex = -1;
            }
            else
            {
                valueOfGoodsType.SelectedIndex = 0;
            }

            requestFedExInsurance.Checked = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.insuranceSectionHeaderLabel = new Label();
            this.requestFedExInsurance = new CheckBox();
            this.valueOfGoodsType = new ComboBox();
            this.insureValueOfGoodsAmount = new NumericInput();
            this.SuspendLayout();
            // 
            // insuranceSectionHeaderLabel
            // 
            this.insuranceSectionHeaderLabel.AutoSize = true;
            this.insuranceSectionHeaderLabel.Location = new System.Drawing.Point(1, 26);
            this.insuranceSectionHeaderLabel.Name = "insuranceSectionHeaderLabel";
            this.insuranceSectionHeaderLabel.Size = new System.Drawing.Size(88, 13);
            this.insuranceSectionHeaderLabel.TabIndex = 1;
            this.insuranceSectionHeaderLabel.Text = "FedEx Insurance";
            // 
            // requestFedExInsurance
            // 
            this.requestFedExInsurance.AutoSize = true;
            this.requestFedExInsurance.Location = new System.Drawing.Point(3, 3);
            this.requestFedExInsurance.Name = "requestFedExInsurance";
            this.requestFedExInsurance.Size = new System.Drawing.Size(127, 17);
            this.requestFedExInsurance.TabIndex = 0;
            this.requestFedExInsurance.Text = "Request FedEx Insurance for this shipment";
            this.requestFedExInsurance.UseVisualStyleBackColor = true;
            // 
            // valueOfGoodsType
            // 
            this.valueOfGoodsType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.valueOfGoodsType.FormattingEnabled = true;
            this.valueOfGoodsType.Items.AddRange(new object[] {
            "Item Subtotal",
            "Order Total",
            "Other Amount"});
            this.valueOfGoodsType.Location = new System.Drawing.Point(95, 23);
            this.valueOfGoodsType.Name = "valueOfGoodsType";
            this.valueOfGoodsType.Size = new System.Drawing.Size(106, 21);
            this.valueOfGoodsType.TabIndex = 2;
            this.valueOfGoodsType.SelectedIndexChanged += new System.EventHandler(this.OnValueOfGoodsTypeChanged);
            // 
            // insureValueOfGoodsAmount
            // 
            this.insureValueOfGoodsAmount.Amount = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.insureValueOfGoodsAmount.Location = new System.Drawing.Point(207, 23);
            this.insureValueOfGoodsAmount.Name = "insureValueOfGoodsAmount";
            this.insureValueOfGoodsAmount.Size = new System.Drawing.Size(81, 21);
            this.insureValueOfGoodsAmount.TabIndex = 3;
            this.insureValueOfGoodsAmount.Text = "0.0";
            // 
            // InsuranceOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.valueOfGoodsType);
            this.Controls.Add(this.insureValueOfGoodsAmount);
            this.Controls.Add(this.insuranceSectionHeaderLabel);
            this.Controls.Add(this.requestFedExInsurance);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "InsuranceOptionsControl";
            this.Size = new System.Drawing.Size(316, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
