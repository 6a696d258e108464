/*
 * Edits the priority alert type and detail text for one or more FedEx packages. LoadPackage passes
 * one package's values to the BindingHelper apply methods. BindPackages copies the current UI
 * values back into every package in the sequence. Changing the type selection enables the detail
 * box only for a type other than None. The constructor binds the type combo box, and this must
 * happen before EnhancementType or either binding method reads its selected value.
 */
using Selteza.Shared.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Editor control for package level FedEx details.
    /// </summary>
    public class PackageTracker : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Created on the components container in the designer code, where it takes the detail
        /// box's maximum length from the FedEx package priority alert detail field.
        /// </summary>
        private FieldLengthProvider lengthProvider;
        private System.Windows.Forms.Label label5;
        private ShipmentTypeComboBox comboBoxPriorityAlertEnhancementType;
        private EnhancedTextBox textBoxPriorityAlertDetailContent;
        private System.Windows.Forms.Label labelPriorityAlertContentDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageTracker()
            : base()
        {

            InitializeComponent();

            EnumDescriptions.BindComboBox<FedExPriorityAlertType>(comboBoxPriorityAlertEnhancementType);
        }

        /// <summary>
        /// Find out when the combo box selection changes, so we can enable or
        /// disable the detail content box as appropriate.
        /// </summary>
        private void OnSelectedIndexChangedComboBoxPriorityAlertEnhancementType(object sender, EventArgs e)
        {
            // SelectedValue is checked for null first because EnhancementType casts it directly;
            // when there is no selection or the type is None, the detail box is disabled.
            textBoxPriorityAlertDetailContent.Enabled = (comboBoxPriorityAlertEnhancementType.SelectedValue != null && EnhancementType != FedExPriorityAlertType.None);
        }

        /// <summary>
        /// The priority alert detail content entered by the user.
        /// </summary>
        public string DetailContent
        {
            get
            {
                return textBoxPriorityAlertDetailContent.Text;
            }
        }

        /// <summary>
        /// The selected priority alert type.
        /// </summary>
        public FedExPriorityAlertType EnhancementType
        {
            get 
            { 
                return (FedExPriorityAlertType) comboBoxPriorityAlertEnhancementType.SelectedValue;
            }
        }

        /// <summary>
        /// Update the dialog to reflect the current data of the given package
        /// </summary>
        public void LoadPackage(FedExPackageEntity package)
        {
            BindingHelper.ApplyMultiText(textBoxPriorityAlertDetailContent, package.PriorityAlertDetailContent);
            // The stored integer is cast to FedExPriorityAlertType so that it matches the enum
            // values bound to the combo box.
            BindingHelper.ApplyMultiValue(comboBoxPriorityAlertEnhancementType, (FedExPriorityAlertType) package.PriorityAlertEnhancementType);
        }

        /// <summary>
        /// Save the values of the controls to the given packages
        /// </summary>
        public void BindPackages(IEnumerable<FedExPackageEntity> packages)
        {
            foreach (var package in packages)
            {
                // Each package receives the same text and type, written through these setter
                // lambdas.
                BindingHelper.ReadMultiText(textBoxPriorityAlertDetailContent, text => package.PriorityAlertDetailContent = text);
                BindingHelper.ReadMultiValue(comboBoxPriorityAlertEnhancementType, o => package.PriorityAlertEnhancementType = (int) o);
                // PriorityAlert is derived from the same selection: None gives false, and any
                // other type gives true.
                BindingHelper.ReadMultiValue(comboBoxPriorityAlertEnhancementType, o => package.PriorityAlert = ((FedExPriorityAlertType) o != FedExPriorityAlertType.None));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.labelPriorityAlertContentDetails = new System.Windows.Forms.Label();
            this.lengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.textBoxPriorityAlertDetailContent = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.comboBoxPriorityAlertEnhancementType = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.lengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Priority Alert Type:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPriorityAlertContentDetails
            // 
            this.labelPriorityAlertContentDetails.Location = new System.Drawing.Point(40, 30);
            this.labelPriorityAlertContentDetails.Name = "labelPriorityAlertContentDetails";
            this.labelPriorityAlertContentDetails.Size = new System.Drawing.Size(68, 37);
            this.labelPriorityAlertContentDetails.TabIndex = 2;
            this.labelPriorityAlertContentDetails.Text = "Priority Alert Detail:";
            this.labelPriorityAlertContentDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPriorityAlertDetailContent
            // 
            this.textBoxPriorityAlertDetailContent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBoxPriorityAlertDetailContent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxPriorityAlertDetailContent.Location = new System.Drawing.Point(114, 30);
            this.lengthProvider.SetMaxLengthSource(this.textBoxPriorityAlertDetailContent, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExPackagePriorityAlertContentDetail);
            this.textBoxPriorityAlertDetailContent.Multiline = true;
            this.textBoxPriorityAlertDetailContent.Name = "textBoxPriorityAlertDetailContent";
            this.textBoxPriorityAlertDetailContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPriorityAlertDetailContent.Size = new System.Drawing.Size(211, 95);
            this.textBoxPriorityAlertDetailContent.TabIndex = 3;
            // 
            // comboBoxPriorityAlertEnhancementType
            // 
            this.comboBoxPriorityAlertEnhancementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriorityAlertEnhancementType.FormattingEnabled = true;
            this.comboBoxPriorityAlertEnhancementType.Location = new System.Drawing.Point(114, 3);
            this.comboBoxPriorityAlertEnhancementType.Name = "comboBoxPriorityAlertEnhancementType";
            this.comboBoxPriorityAlertEnhancementType.SetPromptText("(Multiple Values)");
            this.comboBoxPriorityAlertEnhancementType.Size = new System.Drawing.Size(211, 21);
            this.comboBoxPriorityAlertEnhancementType.TabIndex = 1;
            this.comboBoxPriorityAlertEnhancementType.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedComboBoxPriorityAlertEnhancementType);
            // 
            // FedExPackageEditorPackageRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPriorityAlertContentDetails);
            this.Controls.Add(this.textBoxPriorityAlertDetailContent);
            this.Controls.Add(this.comboBoxPriorityAlertEnhancementType);
            this.Controls.Add(this.label5);
            this.Name = "FedExPackageEditorPackageRelease";
            this.Size = new System.Drawing.Size(334, 138);
            ((System.ComponentModel.ISupportInitialize)(this.lengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
