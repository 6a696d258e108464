using RenvaTia.Shipping.Editing;
using Selteza.Shared;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    partial class EndiciaAccountPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.labelCertifyExplanation = new System.Windows.Forms.Label();
            this.sectionCustoms = new System.Windows.Forms.Label();
            this.customsCertify = new System.Windows.Forms.CheckBox();
            this.customsSignerLabel = new System.Windows.Forms.Label();
            this.customsSigner = new System.Windows.Forms.TextBox();
            this.labelSignerExplanation = new System.Windows.Forms.Label();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.shippingSystem1 = new RenvaTia.Shipping.Editing.ShippingProfileLanguageEditor();
            this.editorShipDate = new RenvaTia.Shipping.Editing.ShipmentDateCutoffEditor();
            this.contentCustoms = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.contentCustoms.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processing Time";
            // 
            // sectionCustoms
            // 
            this.sectionCustoms.AutoSize = true;
            this.sectionCustoms.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sectionCustoms.Location = new System.Drawing.Point(8, 2);
            this.sectionCustoms.Name = "sectionCustoms";
            this.sectionCustoms.Size = new System.Drawing.Size(56, 13);
            this.sectionCustoms.TabIndex = 5;
            this.sectionCustoms.Text = "• Endicia Customs Options";
            // 
            // customsCertify
            // 
            this.customsCertify.AutoSize = true;
            this.customsCertify.Location = new System.Drawing.Point(27, 22);
            this.customsCertify.Name = "customsCertify";
            this.customsCertify.Size = new System.Drawing.Size(267, 17);
            this.customsCertify.TabIndex = 6;
            this.customsCertify.Text = "Certify that contents do not fall under the following:";
            this.customsCertify.UseVisualStyleBackColor = true;
            this.customsCertify.CheckedChanged += new System.EventHandler(this.OnChangeCustomsCertify);
            // 
            // customsSignerLabel
            // 
            this.customsSignerLabel.AutoSize = true;
            this.customsSignerLabel.Location = new System.Drawing.Point(43, 44);
            this.customsSignerLabel.Name = "customsSignerLabel";
            this.customsSignerLabel.Size = new System.Drawing.Size(142, 13);
            this.customsSignerLabel.TabIndex = 7;
            this.customsSignerLabel.Text = "IOR - Importer of Record:  ";
            // 
            // customsSigner
            // 
            this.customsSigner.Enabled = false;
            this.customsSigner.Location = new System.Drawing.Point(189, 41);
            this.fieldLengthProvider.SetMaxLengthSource(this.customsSigner, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaCustomsSigner);
            this.customsSigner.Name = "customsSigner";
            this.customsSigner.Size = new System.Drawing.Size(229, 21);
            this.customsSigner.TabIndex = 8;
            // 
            // labelSignerExplanation
            // 
            this.labelSignerExplanation.AutoSize = true;
            this.labelSignerExplanation.ForeColor = System.Drawing.Color.DimGray;
            this.labelSignerExplanation.Location = new System.Drawing.Point(186, 65);
            this.labelSignerExplanation.Name = "labelSignerExplanation";
            this.labelSignerExplanation.Size = new System.Drawing.Size(245, 13);
            this.labelSignerExplanation.TabIndex = 9;
            this.labelSignerExplanation.Text = "Required if printing CN22/users other than sole proprietors.";
            // 
            // shippingSystem1
            // 
            this.shippingSystem1.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F);
            this.shippingSystem1.Location = new System.Drawing.Point(24, 27);
            this.shippingSystem1.Name = "shippingSystem1";
            this.shippingSystem1.Size = new System.Drawing.Size(384, 25);
            this.shippingSystem1.TabIndex = 60;
            // 
            // editorShipDate
            // 
            this.editorShipDate.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F);
            this.editorShipDate.Location = new System.Drawing.Point(24, 90);
            this.editorShipDate.Name = "editorShipDate";
            this.editorShipDate.Size = new System.Drawing.Size(467, 22);
            this.editorShipDate.TabIndex = 61;
            // 
            // contentCustoms
            // 
            this.contentCustoms.Controls.Add(this.labelSignerExplanation);
            this.contentCustoms.Controls.Add(this.customsSigner);
            this.contentCustoms.Controls.Add(this.customsSignerLabel);
            this.contentCustoms.Controls.Add(this.customsCertify);
            this.contentCustoms.Controls.Add(this.sectionCustoms);
            this.contentCustoms.Location = new System.Drawing.Point(0, 118);
            this.contentCustoms.Name = "contentCustoms";
            this.contentCustoms.Size = new System.Drawing.Size(520, 84);
            this.contentCustoms.TabIndex = 62;
            // 
            // labelCertifyExplanation
            // 
            this.labelCertifyExplanation.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F);
            this.labelCertifyExplanation.Location = new System.Drawing.Point(24, 52);
            this.labelCertifyExplanation.Name = "labelCertifyExplanation";
            this.labelCertifyExplanation.Size = new System.Drawing.Size(370, 35);
            this.labelCertifyExplanation.TabIndex = 63;
            this.labelCertifyExplanation.Text = "When checked, you are certifying that the contents of all international shipments" +
    " do not fall under the following: ";
            // 
            // EndiciaAccountPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contentCustoms);
            this.Controls.Add(this.editorShipDate);
            this.Controls.Add(this.shippingSystem1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelCertifyExplanation);
            this.Font = new System.Drawing.Font(EditionUtility.GetApplicationFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EndiciaAccountPanel";
            this.Size = new System.Drawing.Size(522, 213);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.contentCustoms.ResumeLayout(false);
            this.contentCustoms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label sectionCustoms;
        private System.Windows.Forms.CheckBox customsCertify;
        private System.Windows.Forms.Label customsSignerLabel;
        private System.Windows.Forms.TextBox customsSigner;
        private System.Windows.Forms.Label labelSignerExplanation;
        private RenvaTia.Data.Utility.FieldLengthProvider fieldLengthProvider;
        private ShippingProfileLanguageEditor shippingSystem1;
        private ShipmentDateCutoffEditor editorShipDate;
        private System.Windows.Forms.Panel contentCustoms;
        private System.Windows.Forms.Label labelCertifyExplanation;
    }
}
