using System.Windows.Forms;
using RenvaTia.Data.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    partial class UpsRateTypeControl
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UpsRateTypeControl));
            pictureBoxInfo = new System.Windows.Forms.PictureBox();
            labelInfo = new System.Windows.Forms.Label();
            accountTypeLabel = new System.Windows.Forms.Label();
            accountTypeComboBox = new System.Windows.Forms.ComboBox();
            flowLayoutPanel = new FlowLayoutPanel();
            panelNotices = new Panel();
            lblRatesImport24Only = new Label();
            lblLetterTubeOnly = new Label();
            lblRatesSscc18PreferenceMessage = new Label();
            lblRatesSscc18PreferenceBullet = new Label();
            lblRatesThermalWarningMessage = new Label();
            lblRatesThermalWarningBullet = new Label();
            lblRatesImport24Bullet = new Label();
            panelRates = new Panel();
            lblRatesMessage = new Label();
            panel1 = new Panel();
            lblInvoiceMessage = new Label();
            this.invoiceAuthControl = new AddressEditor();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInfo)).BeginInit();
            flowLayoutPanel.SuspendLayout();
            panelNotices.SuspendLayout();
            panelRates.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxInfo
            // 
            pictureBoxInfo.Image = global::RenvaTia.Properties.Resources.exclamation16;
            pictureBoxInfo.Location = new System.Drawing.Point(6, 10);
            pictureBoxInfo.Name = "pictureBoxInfo";
            pictureBoxInfo.Size = new System.Drawing.Size(16, 16);
            pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxInfo.TabIndex = 16;
            pictureBoxInfo.TabStop = false;
            // 
            // labelInfo
            // 
            labelInfo.Location = new System.Drawing.Point(25, 9);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new System.Drawing.Size(335, 45);
            labelInfo.TabIndex = 0;
            labelInfo.Text = "Before getting rates, UPS requires that you select \r\nbetween using the UPS customer account's rates or\r\nthe UPS List rates.";
            // 
            // accountTypeLabel
            // 
            accountTypeLabel.AutoSize = true;
            accountTypeLabel.Location = new System.Drawing.Point(28, 63);
            accountTypeLabel.Name = "accountTypeLabel";
            accountTypeLabel.Size = new System.Drawing.Size(61, 13);
            accountTypeLabel.TabIndex = 17;
            accountTypeLabel.Text = "Account type";
            // 
            // accountTypeComboBox
            // 
            accountTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            accountTypeComboBox.FormattingEnabled = true;
            accountTypeComboBox.Location = new System.Drawing.Point(95, 60);
            accountTypeComboBox.Name = "accountTypeComboBox";
            accountTypeComboBox.Size = new System.Drawing.Size(246, 21);
            accountTypeComboBox.TabIndex = 18;
            accountTypeComboBox.SelectedIndexChanged += accountTypeComboBox_SelectedIndexChanged;
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.Controls.Add(panelNotices);
            flowLayoutPanel.Controls.Add(panelRates);
            flowLayoutPanel.Controls.Add(this.panel1);
            flowLayoutPanel.Controls.Add(this.invoiceAuthControl);
            flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel.Location = new System.Drawing.Point(0, 87);
            flowLayoutPanel.Name = "flowLayoutPanel";
            flowLayoutPanel.Size = new System.Drawing.Size(377, 495);
            flowLayoutPanel.TabIndex = 20;
            flowLayoutPanel.Visible = false;
            // 
            // panelNotices
            // 
            panelNotices.Controls.Add(lblRatesImport24Only);
            panelNotices.Controls.Add(lblLetterTubeOnly);
            panelNotices.Controls.Add(lblRatesSscc18PreferenceMessage);
            panelNotices.Controls.Add(lblRatesSscc18PreferenceBullet);
            panelNotices.Controls.Add(lblRatesThermalWarningMessage);
            panelNotices.Controls.Add(lblRatesThermalWarningBullet);
            panelNotices.Controls.Add(lblRatesImport24Bullet);
            panelNotices.Location = new System.Drawing.Point(3, 3);
            panelNotices.Name = "panelNotices";
            panelNotices.Size = new System.Drawing.Size(376, 140);
            panelNotices.TabIndex = 20;
            // 
            // lblRatesImport24Only
            // 
            lblRatesImport24Only.ForeColor = System.Drawing.Color.Black;
            lblRatesImport24Only.Location = new System.Drawing.Point(34, 106);
            lblRatesImport24Only.Name = "lblRatesImport24Only";
            lblRatesImport24Only.Size = new System.Drawing.Size(302, 31);
            lblRatesImport24Only.TabIndex = 20;
            lblRatesImport24Only.Text = "Rates for UPS Worldwide Expedited cannot be accurately calculated for normal pallets.";
            // 
            // lblLetterTubeOnly
            // 
            lblLetterTubeOnly.AutoSize = true;
            lblLetterTubeOnly.ForeColor = System.Drawing.Color.Black;
            lblLetterTubeOnly.Location = new System.Drawing.Point(19, 106);
            lblLetterTubeOnly.Name = "lblLetterTubeOnly";
            lblLetterTubeOnly.Size = new System.Drawing.Size(17, 13);
            lblLetterTubeOnly.TabIndex = 19;
            lblLetterTubeOnly.Text = "•";
            // 
            // lblRatesSscc18PreferenceMessage
            // 
            lblRatesSscc18PreferenceMessage.ForeColor = System.Drawing.Color.Black;
            lblRatesSscc18PreferenceMessage.Location = new System.Drawing.Point(4, 5);
            lblRatesSscc18PreferenceMessage.Name = "lblRatesSscc18PreferenceMessage";
            lblRatesSscc18PreferenceMessage.Size = new System.Drawing.Size(323, 29);
            lblRatesSscc18PreferenceMessage.TabIndex = 14;
            lblRatesSscc18PreferenceMessage.Text = "SSCC-18 labels are preferred for freight shipments.";
            // 
            // lblRatesSscc18PreferenceBullet
            // 
            lblRatesSscc18PreferenceBullet.AutoSize = true;
            lblRatesSscc18PreferenceBullet.ForeColor = System.Drawing.Color.Black;
            lblRatesSscc18PreferenceBullet.Location = new System.Drawing.Point(34, 39);
            lblRatesSscc18PreferenceBullet.Name = "lblRatesSscc18PreferenceBullet";
            lblRatesSscc18PreferenceBullet.Size = new System.Drawing.Size(327, 13);
            lblRatesSscc18PreferenceBullet.TabIndex = 16;
            lblRatesSscc18PreferenceBullet.Text = "Rates for UPS Worldwide Expedited cannot be accurately calculated for normal pallets.";
            // 
            // lblRatesThermalWarningMessage
            // 
            lblRatesThermalWarningMessage.ForeColor = System.Drawing.Color.Black;
            lblRatesThermalWarningMessage.Location = new System.Drawing.Point(34, 68);
            lblRatesThermalWarningMessage.Name = "lblRatesThermalWarningMessage";
            lblRatesThermalWarningMessage.Size = new System.Drawing.Size(339, 38);
            lblRatesThermalWarningMessage.TabIndex = 18;
            lblRatesThermalWarningMessage.Text = "Rates and connections to UPS will be faster if you print the first UPS return shipping label using a thermal printer.";
            // 
            // lblRatesThermalWarningBullet
            // 
            lblRatesThermalWarningBullet.AutoSize = true;
            lblRatesThermalWarningBullet.ForeColor = System.Drawing.Color.Black;
            lblRatesThermalWarningBullet.Location = new System.Drawing.Point(19, 68);
            lblRatesThermalWarningBullet.Name = "lblRatesThermalWarningBullet";
            lblRatesThermalWarningBullet.Size = new System.Drawing.Size(17, 13);
            lblRatesThermalWarningBullet.TabIndex = 17;
            lblRatesThermalWarningBullet.Text = "•";
            // 
            // lblRatesImport24Bullet
            // 
            lblRatesImport24Bullet.AutoSize = true;
            lblRatesImport24Bullet.ForeColor = System.Drawing.Color.Black;
            lblRatesImport24Bullet.Location = new System.Drawing.Point(19, 39);
            lblRatesImport24Bullet.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", 5);
            lblRatesImport24Bullet.Size = new System.Drawing.Size(17, 13);
            lblRatesImport24Bullet.TabIndex = 15;
            lblRatesImport24Bullet.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", 5);
            // 
            // panelRates
            // 
            panelRates.Controls.Add(lblRatesMessage);
            panelRates.Location = new System.Drawing.Point(3, 149);
            panelRates.Name = "panelRates";
            panelRates.Size = new System.Drawing.Size(373, 79);
            panelRates.TabIndex = 22;
            panelRates.Visible = false;
            // 
            // lblRatesMessage
            // 
            lblRatesMessage.Location = new System.Drawing.Point(3, 4);
            lblRatesMessage.Name = "lblRatesMessage";
            lblRatesMessage.Size = new System.Drawing.Size(367, 42);
            lblRatesMessage.TabIndex = 0;
            lblRatesMessage.Text = "UPS offers three rates: Customer (Negotiated) rates, Public (List) rates, and Saturday Delivery rates. Only Customer accounts can get Customer (Negotiated) rates. ";
            // 
            // panel1
            // 
            panel1.Controls.Add(lblInvoiceMessage);
            panel1.Location = new System.Drawing.Point(3, 234);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(374, 70);
            panel1.TabIndex = 23;
            // 
            // lblInvoiceMessage
            // 
            lblInvoiceMessage.Location = new System.Drawing.Point(3, 3);
            lblInvoiceMessage.Name = "lblInvoiceMessage";
            lblInvoiceMessage.Size = new System.Drawing.Size(367, 54);
            lblInvoiceMessage.TabIndex = 0;
            lblInvoiceMessage.Text = resources.GetString("lblInvoiceMessage.Text");
            // 
            // invoiceAuthControl
            // 
            this.invoiceAuthControl.Location = new System.Drawing.Point(3, 310);
            this.invoiceAuthControl.Name = "invoiceAuthControl";
            this.invoiceAuthControl.Size = new System.Drawing.Size(372, 128);
            this.invoiceAuthControl.TabIndex = 10;
            this.invoiceAuthControl.Visible = false;
            // 
            // UpsCarrierSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(flowLayoutPanel);
            this.Controls.Add(accountTypeComboBox);
            this.Controls.Add(accountTypeLabel);
            this.Controls.Add(pictureBoxInfo);
            this.Controls.Add(labelInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UpsCarrierSetupControl";
            this.Size = new System.Drawing.Size(379, 587);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInfo)).EndInit();
            flowLayoutPanel.ResumeLayout(false);
            panelNotices.ResumeLayout(false);
            panelNotices.PerformLayout();
            panelRates.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBoxInfo;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label accountTypeLabel;
        private System.Windows.Forms.ComboBox accountTypeComboBox;
        private AddressEditor invoiceAuthControl;
        private FlowLayoutPanel flowLayoutPanel;
        private Panel panelNotices;
        private Label lblRatesImport24Only;
        private Label lblLetterTubeOnly;
        private Label lblRatesSscc18PreferenceMessage;
        private Label lblRatesSscc18PreferenceBullet;
        private Label lblRatesThermalWarningMessage;
        private Label lblRatesThermalWarningBullet;
        private Label lblRatesImport24Bullet;
        private Panel panelRates;
        private Label lblRatesMessage;
        private Panel panel1;
        private Label lblInvoiceMessage;
    }
}
