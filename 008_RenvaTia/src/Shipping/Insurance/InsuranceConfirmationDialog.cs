/*
 * A modal notice form that lists fixed insurance conditions beside check icons and can optionally
 * ask the user to certify the shipment. The constructor builds the controls first, then puts the
 * carrier name into two resource texts. When no certification is required, it hides the checkbox,
 * its heading and the divider, and shrinks the form. The OK button is both the accept and the
 * cancel button and returns DialogResult.Cancel, so callers read the outcome through
 * GetAcknowledged rather than from the dialog result.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.Insurance
{
    public class InsuranceConfirmationDialog : Form
    {
        private Button OK;
        private Label requestInsuranceLabel;
        private PictureBox suiteUpgradeCheckPicture;
        private Label suiteUpgradeText;
        private Label returnShipmentEnabledText;
        private Label shipmentInsuranceEnabledText;
        private PictureBox returnInsuranceEnabledPicture;
        private Label domesticPackageText;
        private PictureBox packageInsuranceEnabledPicture;
        private Label importantInvoiceText;
        private PictureBox invoiceInsuranceEnabledPicture;
        private Label packageShouldBeFullyLoadedText;
        private Panel trueBeneathInsuranceCheckEnabledPanel;
        private CheckBox certifyShipmentCheckBox;
        private Label certifyShipmentText;
        private IContainer components;
        private KryptonBorderEdge kryptonBorderEdge1;


        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceConfirmationDialog(string carrierName, bool requireCertification)
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because the resource text is the format
            // string. Its format items receive carrierName, and a text with unmatched braces would
            // throw FormatException.
            requestInsuranceLabel.Text = string.Format(requestInsuranceLabel.Text, carrierName);
            returnShipmentEnabledText.Text = string.Format(returnShipmentEnabledText.Text, carrierName);
            if (!requireCertification)
            {
                certifyShipmentCheckBox.Visible = false;
                kryptonBorderEdge1.Visible = false;
                certifyShipmentText.Visible = false;
                // With the panel at Top 60 and the heading at Top 8, the form loses 52 pixels. The
                // panel is anchored Bottom|Left, so it moves up to Top 8 into the freed space, and
                // the bottom-anchored OK button follows.
                Height -= trueBeneathInsuranceCheckEnabledPanel.Top - certifyShipmentText.Top;
            }
        }

        /// <summary>
        /// True if the user checked the certification box, false otherwise
        /// </summary>
        public bool GetAcknowledged()
        {
            // When certification is not required the box is hidden, so this reflects only what
            // SetAcknowledged last set.
            return certifyShipmentCheckBox.Checked;
        }

        /// <summary>
        /// Set whether the certification box is checked
        /// </summary>
        public void SetAcknowledged(bool value)
        {
            certifyShipmentCheckBox.Checked = value;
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InsuranceConfirmationDialog));
            this.OK = new Button();
            this.requestInsuranceLabel = new Label();
            this.suiteUpgradeCheckPicture = new PictureBox();
            this.suiteUpgradeText = new Label();
            this.returnShipmentEnabledText = new Label();
            this.shipmentInsuranceEnabledText = new Label();
            this.returnInsuranceEnabledPicture = new PictureBox();
            this.domesticPackageText = new Label();
            this.packageInsuranceEnabledPicture = new PictureBox();
            this.importantInvoiceText = new Label();
            this.invoiceInsuranceEnabledPicture = new PictureBox();
            this.packageShouldBeFullyLoadedText = new Label();
            this.trueBeneathInsuranceCheckEnabledPanel = new Panel();
            this.certifyShipmentCheckBox = new CheckBox();
            this.certifyShipmentText = new Label();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize) (this.suiteUpgradeCheckPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.returnInsuranceEnabledPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.packageInsuranceEnabledPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.invoiceInsuranceEnabledPicture)).BeginInit();
            this.trueBeneathInsuranceCheckEnabledPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.OK.DialogResult = DialogResult.Cancel;
            this.OK.Location = new System.Drawing.Point(473, 288);
            this.OK.Name = ((string) (resources.GetObject("OK.Name")));
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 0;
            this.OK.Text = ((string) (resources.GetObject("OK.Text")));
            this.OK.UseVisualStyleBackColor = true;
            // 
            // requestInsuranceLabel
            // 
            this.requestInsuranceLabel.Location = new System.Drawing.Point(2, 2);
            this.requestInsuranceLabel.Name = ((string) (resources.GetObject("requestInsuranceLabel.Name")));
            this.requestInsuranceLabel.Size = new System.Drawing.Size(546, 58);
            this.requestInsuranceLabel.TabIndex = 1;
            this.requestInsuranceLabel.Text = resources.GetString("requestInsuranceLabel.Text");
            // 
            // suiteUpgradeCheckPicture
            // 
            this.suiteUpgradeCheckPicture.Image = global::RenvaTia.Properties.Resources.check16;
            this.suiteUpgradeCheckPicture.Location = new System.Drawing.Point(18, 67);
            this.suiteUpgradeCheckPicture.Name = ((string) (resources.GetObject("suiteUpgradeCheckPicture.Name")));
            this.suiteUpgradeCheckPicture.Size = new System.Drawing.Size(16, 16);
            this.suiteUpgradeCheckPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.suiteUpgradeCheckPicture.TabIndex = 2;
            this.suiteUpgradeCheckPicture.TabStop = false;
            // 
            // suiteUpgradeText
            // 
            this.suiteUpgradeText.AutoSize = true;
            this.suiteUpgradeText.Location = new System.Drawing.Point(39, 71);
            this.suiteUpgradeText.Name = ((string) (resources.GetObject("suiteUpgradeText.Name")));
            this.suiteUpgradeText.Size = new System.Drawing.Size(106, 13);
            this.suiteUpgradeText.TabIndex = 3;
            this.suiteUpgradeText.Text = ((string) (resources.GetObject("suiteUpgradeText.Text")));
            // 
            // returnShipmentEnabledText
            // 
            this.returnShipmentEnabledText.AutoSize = true;
            this.returnShipmentEnabledText.ForeColor = System.Drawing.Color.DimGray;
            this.returnShipmentEnabledText.Location = new System.Drawing.Point(298, 94);
            this.returnShipmentEnabledText.Name = ((string) (resources.GetObject("returnShipmentEnabledText.Name")));
            this.returnShipmentEnabledText.Size = new System.Drawing.Size(231, 13);
            this.returnShipmentEnabledText.TabIndex = 4;
            this.returnShipmentEnabledText.Text = ((string) (resources.GetObject("returnShipmentEnabledText.Text")));
            // 
            // shipmentInsuranceEnabledText
            // 
            this.shipmentInsuranceEnabledText.AutoSize = true;
            this.shipmentInsuranceEnabledText.Location = new System.Drawing.Point(39, 94);
            this.shipmentInsuranceEnabledText.Name = ((string) (resources.GetObject("shipmentInsuranceEnabledText.Name")));
            this.shipmentInsuranceEnabledText.Size = new System.Drawing.Size(257, 13);
            this.shipmentInsuranceEnabledText.TabIndex = 6;
            this.shipmentInsuranceEnabledText.Text = ((string) (resources.GetObject("shipmentInsuranceEnabledText.Text")));
            // 
            // returnInsuranceEnabledPicture
            // 
            this.returnInsuranceEnabledPicture.Image = global::RenvaTia.Properties.Resources.check16;
            this.returnInsuranceEnabledPicture.Location = new System.Drawing.Point(18, 90);
            this.returnInsuranceEnabledPicture.Name = ((string) (resources.GetObject("returnInsuranceEnabledPicture.Name")));
            this.returnInsuranceEnabledPicture.Size = new System.Drawing.Size(16, 16);
            this.returnInsuranceEnabledPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.returnInsuranceEnabledPicture.TabIndex = 5;
            this.returnInsuranceEnabledPicture.TabStop = false;
            // 
            // domesticPackageText
            // 
            this.domesticPackageText.AutoSize = true;
            this.domesticPackageText.Location = new System.Drawing.Point(39, 118);
            this.domesticPackageText.Name = ((string) (resources.GetObject("domesticPackageText.Name")));
            this.domesticPackageText.Size = new System.Drawing.Size(262, 13);
            this.domesticPackageText.TabIndex = 8;
            this.domesticPackageText.Text = ((string) (resources.GetObject("domesticPackageText.Text")));
            // 
            // packageInsuranceEnabledPicture
            // 
            this.packageInsuranceEnabledPicture.Image = global::RenvaTia.Properties.Resources.check16;
            this.packageInsuranceEnabledPicture.Location = new System.Drawing.Point(18, 114);
            this.packageInsuranceEnabledPicture.Name = ((string) (resources.GetObject("packageInsuranceEnabledPicture.Name")));
            this.packageInsuranceEnabledPicture.Size = new System.Drawing.Size(16, 16);
            this.packageInsuranceEnabledPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.packageInsuranceEnabledPicture.TabIndex = 7;
            this.packageInsuranceEnabledPicture.TabStop = false;
            // 
            // importantInvoiceText
            // 
            this.importantInvoiceText.AutoSize = true;
            this.importantInvoiceText.Location = new System.Drawing.Point(39, 142);
            this.importantInvoiceText.Name = ((string) (resources.GetObject("importantInvoiceText.Name")));
            this.importantInvoiceText.Size = new System.Drawing.Size(260, 13);
            this.importantInvoiceText.TabIndex = 10;
            this.importantInvoiceText.Text = ((string) (resources.GetObject("importantInvoiceText.Text")));
            // 
            // invoiceInsuranceEnabledPicture
            // 
            this.invoiceInsuranceEnabledPicture.Image = global::RenvaTia.Properties.Resources.check16;
            this.invoiceInsuranceEnabledPicture.Location = new System.Drawing.Point(18, 138);
            this.invoiceInsuranceEnabledPicture.Name = ((string) (resources.GetObject("invoiceInsuranceEnabledPicture.Name")));
            this.invoiceInsuranceEnabledPicture.Size = new System.Drawing.Size(16, 16);
            this.invoiceInsuranceEnabledPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.invoiceInsuranceEnabledPicture.TabIndex = 9;
            this.invoiceInsuranceEnabledPicture.TabStop = false;
            // 
            // packageShouldBeFullyLoadedText
            // 
            this.packageShouldBeFullyLoadedText.Location = new System.Drawing.Point(2, 172);
            this.packageShouldBeFullyLoadedText.Name = ((string) (resources.GetObject("packageShouldBeFullyLoadedText.Name")));
            this.packageShouldBeFullyLoadedText.Size = new System.Drawing.Size(533, 45);
            this.packageShouldBeFullyLoadedText.TabIndex = 11;
            this.packageShouldBeFullyLoadedText.Text = resources.GetString("packageShouldBeFullyLoadedText.Text");
            // 
            // trueBeneathInsuranceCheckEnabledPanel
            // 
            this.trueBeneathInsuranceCheckEnabledPanel.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.requestInsuranceLabel);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.packageShouldBeFullyLoadedText);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.suiteUpgradeCheckPicture);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.importantInvoiceText);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.suiteUpgradeText);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.invoiceInsuranceEnabledPicture);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.returnShipmentEnabledText);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.domesticPackageText);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.returnInsuranceEnabledPicture);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.packageInsuranceEnabledPicture);
            this.trueBeneathInsuranceCheckEnabledPanel.Controls.Add(this.shipmentInsuranceEnabledText);
            this.trueBeneathInsuranceCheckEnabledPanel.Location = new System.Drawing.Point(7, 60);
            this.trueBeneathInsuranceCheckEnabledPanel.Name = ((string) (resources.GetObject("trueBeneathInsuranceCheckEnabledPanel.Name")));
            this.trueBeneathInsuranceCheckEnabledPanel.Size = new System.Drawing.Size(550, 222);
            this.trueBeneathInsuranceCheckEnabledPanel.TabIndex = 12;
            // 
            // certifyShipmentCheckBox
            // 
            this.certifyShipmentCheckBox.AutoSize = true;
            this.certifyShipmentCheckBox.Location = new System.Drawing.Point(26, 27);
            this.certifyShipmentCheckBox.Name = ((string) (resources.GetObject("certifyShipmentCheckBox.Name")));
            this.certifyShipmentCheckBox.Size = new System.Drawing.Size(298, 17);
            this.certifyShipmentCheckBox.TabIndex = 13;
            this.certifyShipmentCheckBox.Text = ((string) (resources.GetObject("certifyShipmentCheckBox.Text")));
            this.certifyShipmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // certifyShipmentText
            // 
            this.certifyShipmentText.AutoSize = true;
            this.certifyShipmentText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.certifyShipmentText.Location = new System.Drawing.Point(9, 8);
            this.certifyShipmentText.Name = ((string) (resources.GetObject("certifyShipmentText.Name")));
            this.certifyShipmentText.Size = new System.Drawing.Size(135, 13);
            this.certifyShipmentText.TabIndex = 14;
            this.certifyShipmentText.Text = ((string) (resources.GetObject("certifyShipmentText.Text")));
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(7, 50);
            this.kryptonBorderEdge1.Name = ((string) (resources.GetObject("kryptonBorderEdge1.Name")));
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge1.TabIndex = 15;
            this.kryptonBorderEdge1.Text = ((string) (resources.GetObject("kryptonBorderEdge1.Text")));
            // 
            // InsuranceConfirmationDialog
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.OK;
            this.ClientSize = new System.Drawing.Size(560, 323);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.certifyShipmentText);
            this.Controls.Add(this.certifyShipmentCheckBox);
            this.Controls.Add(this.trueBeneathInsuranceCheckEnabledPanel);
            this.Controls.Add(this.OK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ((string) (resources.GetObject("$this.Name")));
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ((string) (resources.GetObject("$this.Text")));
            ((System.ComponentModel.ISupportInitialize) (this.suiteUpgradeCheckPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.returnInsuranceEnabledPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.packageInsuranceEnabledPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.invoiceInsuranceEnabledPicture)).EndInit();
            this.trueBeneathInsuranceCheckEnabledPanel.ResumeLayout(false);
            this.trueBeneathInsuranceCheckEnabledPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
