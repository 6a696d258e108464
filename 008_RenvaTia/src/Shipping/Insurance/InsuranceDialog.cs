/*
 * Shows a confirmation of the insurance charge for a shipment and reports whether the user ticked
 * the confirmation box. The constructor stores the insurance result and a display flag. The Load
 * handler then trims the window height and builds one charge message from the result's insurance
 * and shipment values. That message goes into both a checkbox and a plain label, and the flag
 * decides which of the two is visible. IsChecked exposes the checkbox state once the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Dialog for confirming the insurance applied to a shipment
    /// </summary>
    public class InsuranceDialog : Form
    {
        //private declarations
        private readonly ShipmentInsuranceResult insuranceChoice;
        /// <summary>
        /// When true, the load step shows the tickable checkbox; when false it shows the read-only
        /// label instead, so IsChecked can only become true in checkbox mode.
        /// </summary>
        private readonly bool confirmWithDeclineCharge;

        // Constructor
        public InsuranceDialog(ShipmentInsuranceResult choice, bool confirmWithDeclineCharge = false)
        {
            // Controls are built first because OnLoad, which runs later when the form is shown,
            // uses them together with both stored fields.
            InitializeComponent();
            //Store the parameters
            this.insuranceChoice = choice;
            this.confirmWithDeclineCharge = confirmWithDeclineCharge;
        } // InsuranceDialog

        // Load of the dlg
        private void OnLoad(object sender, EventArgs e)
        {
            // Determine the size of the dlg
            Size s = ClientSize;
            // Resize the dlg
            ClientSize = new Size(s.Width, buttonPanel.Bottom);

            // The height was already cut to the bottom of buttonPanel (254 + 35 = 289 at the
            // designer sizes, against 290), so the resize happens even with no result. Without a
            // result neither confirmation control shows and their texts stay empty.
            if (insuranceChoice == null)
            {
                confirmationCheckbox.Visible = false;
                confirmationLabel.Visible = false;
                return;
            }

            string chargeText = string.Format("Shipping Assistant Insurance charge: =1", insuranceChoice.InsuranceValue);
            // Example: a shipment value of 500 with an insurance value of 100 takes the first
            // branch and passes the uncovered 400 as the format argument. Equal or larger
            // insurance takes the second branch with fixed text.
            if (insuranceChoice.InsuranceValue < insuranceChoice.ShipmentValue)
            {
                chargeText += string.Format("{Shipping Assistant Insurance is automatically applied up to 0. " +
                    "To insure the 1 shipping handling charge, click the 'confirm' button below.", insuranceChoice.ShipmentValue - insuranceChoice.InsuranceValue);
            }
            else
            {
                chargeText += "{To change your insurance settings, including the preferred coverage values, " +
                        "click the shipping settings button on the shipment screen.";
            }
            // Both controls get the same text, so whichever one the flag leaves visible reads
            // alike.
            confirmationCheckbox.Text = chargeText;
            confirmationLabel.Text = chargeText;

            // Hide/display the checkbox entry 
            confirmationCheckbox.Visible = confirmWithDeclineCharge;
            // Hide/display the non-check entry
            confirmationLabel.Visible = !confirmWithDeclineCharge;
        }  // OnLoad

        // Click of the Shipping Settings
        private void OnClickChangeInsuranceSettings(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("", this);
        }  // OnClickChangeInsuranceSettings

        // Property to determine if the 'Confirm' button is checked
        public bool IsChecked
        {
            get
            {
                // Reads the checkbox even when it is hidden; in label mode, or with a null result,
                // it is never shown, so this returns its unticked start state.
                return confirmationCheckbox.Checked;
            }
        } // IsChecked

        // Cleanup the dlg when exitting
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no component container was created, matching
            // the field's null start value.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxInsuranceLogo;
        private PictureBox pictureBoxCheck1;
        private PictureBox pictureBoxCheck2;
        private PictureBox pictureBoxCheck3;
        private Panel panelHeader;
        private Label labelDescriptionLine4;
        private Label labelDescriptionLine3;
        private Label labelDescriptionLine2;
        private Label labelDescriptionLine1;
        private Label labelResult;
        private PictureBox pictureBoxShield;
        private PictureBox pictureBoxCheck4;
        private Label label1;
        /// <summary>
        /// Its Bottom sets the dialog height in OnLoad, so moving or resizing this panel changes
        /// the window size.
        /// </summary>
        private Panel buttonPanel;
        private Button buttonConfirm;
        private UI.Controls.HyperlinkLabel linkChangeInsuranceSettings;
        private Label footerLabel;
        private Label footerCheckboxLabel;
        private Panel panelDescription;
        /// <summary>
        /// The checkbox and the label overlap at nearly the same spot; OnLoad makes exactly one of
        /// them visible when a result exists.
        /// </summary>
        private CheckBox confirmationCheckbox;
        private Label confirmationLabel;

        /// <summary>
        /// The Confirm button is both AcceptButton and CancelButton and has DialogResult OK, so
        /// Enter and Esc both close the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.footerLabel = new System.Windows.Forms.Label();
            this.footerCheckboxLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.linkChangeInsuranceSettings = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.confirmationCheckbox = new System.Windows.Forms.CheckBox();
            this.confirmationLabel = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelResult = new System.Windows.Forms.Label();
            this.pictureBoxShield = new System.Windows.Forms.PictureBox();
            this.pictureBoxInsuranceLogo = new System.Windows.Forms.PictureBox();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.pictureBoxCheck1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCheck2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCheck3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCheck4 = new System.Windows.Forms.PictureBox();
            this.labelDescriptionLine4 = new System.Windows.Forms.Label();
            this.labelDescriptionLine3 = new System.Windows.Forms.Label();
            this.labelDescriptionLine2 = new System.Windows.Forms.Label();
            this.labelDescriptionLine1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPanel.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsuranceLogo)).BeginInit();
            this.panelDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck4)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonConfirm.Location = new System.Drawing.Point(345, 0);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirm.TabIndex = 0;
            this.buttonConfirm.Text = "&Confirm";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            // 
            // footerLabel
            // 
            this.footerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.footerLabel.AutoSize = true;
            this.footerLabel.Location = new System.Drawing.Point(11, 5);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(26, 13);
            this.footerLabel.TabIndex = 18;
            this.footerLabel.Text = "";
            // 
            // footerCheckboxLabel
            // 
            this.footerCheckboxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.footerCheckboxLabel.AutoSize = true;
            this.footerCheckboxLabel.Location = new System.Drawing.Point(186, 5);
            this.footerCheckboxLabel.Name = "footerCheckboxLabel";
            this.footerCheckboxLabel.Size = new System.Drawing.Size(111, 13);
            this.footerCheckboxLabel.TabIndex = 19;
            this.footerCheckboxLabel.Text = "";
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPanel.Controls.Add(this.footerCheckboxLabel);
            this.buttonPanel.Controls.Add(this.buttonConfirm);
            this.buttonPanel.Controls.Add(this.footerLabel);
            this.buttonPanel.Controls.Add(this.linkChangeInsuranceSettings);
            this.buttonPanel.Location = new System.Drawing.Point(0, 254);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(433, 35);
            this.buttonPanel.TabIndex = 20;
            // 
            // linkChangeInsuranceSettings
            // 
            this.linkChangeInsuranceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkChangeInsuranceSettings.AutoSize = true;
            this.linkChangeInsuranceSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkChangeInsuranceSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkChangeInsuranceSettings.ForeColor = System.Drawing.Color.Blue;
            this.linkChangeInsuranceSettings.Location = new System.Drawing.Point(35, 5);
            this.linkChangeInsuranceSettings.Name = "linkChangeInsuranceSettings";
            this.linkChangeInsuranceSettings.Size = new System.Drawing.Size(155, 13);
            this.linkChangeInsuranceSettings.TabIndex = 17;
            this.linkChangeInsuranceSettings.Text = "Change insurance settings";
            this.linkChangeInsuranceSettings.Click += new System.EventHandler(this.OnClickChangeInsuranceSettings);
            // 
            // confirmationCheckbox
            // 
            this.confirmationCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.confirmationCheckbox.ForeColor = System.Drawing.Color.DarkGreen;
            this.confirmationCheckbox.Location = new System.Drawing.Point(10, 103);
            this.confirmationCheckbox.Name = "confirmationCheckbox";
            this.confirmationCheckbox.Size = new System.Drawing.Size(419, 31);
            this.confirmationCheckbox.TabIndex = 22;
            this.confirmationCheckbox.Text = "";
            this.confirmationCheckbox.UseVisualStyleBackColor = true;
            // 
            // confirmationLabel
            // 
            this.confirmationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.confirmationLabel.ForeColor = System.Drawing.Color.Green;
            this.confirmationLabel.Location = new System.Drawing.Point(10, 106);
            this.confirmationLabel.Name = "confirmationLabel";
            this.confirmationLabel.Size = new System.Drawing.Size(415, 28);
            this.confirmationLabel.TabIndex = 23;
            this.confirmationLabel.Text = "";
            this.confirmationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelResult);
            this.panelHeader.Controls.Add(this.pictureBoxShield);
            this.panelHeader.Controls.Add(this.pictureBoxInsuranceLogo);
            this.panelHeader.Location = new System.Drawing.Point(0, 3);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(433, 100);
            this.panelHeader.TabIndex = 24;
            this.labelResult.BackColor = System.Drawing.Color.SteelBlue;
            this.labelResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.labelResult.ForeColor = System.Drawing.Color.NavajoWhite;
            this.labelResult.Location = new System.Drawing.Point(0, 62);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(433, 37);
            this.labelResult.TabIndex = 2;
            this.labelResult.Text = "";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureBoxShield.Image = global::RenvaTia.Properties.Resources.shield_ok1;
            this.pictureBoxShield.Location = new System.Drawing.Point(372, 8);
            this.pictureBoxShield.Name = "pictureBoxShield";
            this.pictureBoxShield.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxShield.TabIndex = 1;
            this.pictureBoxShield.TabStop = false;
            this.pictureBoxInsuranceLogo.Image = global::RenvaTia.Properties.Resources.renvatia_insurance_logo;
            this.pictureBoxInsuranceLogo.Location = new System.Drawing.Point(12, 8);
            this.pictureBoxInsuranceLogo.Name = "pictureBoxInsuranceLogo";
            this.pictureBoxInsuranceLogo.Size = new System.Drawing.Size(213, 48);
            this.pictureBoxInsuranceLogo.TabIndex = 0;
            this.pictureBoxInsuranceLogo.TabStop = false;
            this.panelDescription.Controls.Add(this.pictureBoxCheck1);
            this.panelDescription.Controls.Add(this.pictureBoxCheck2);
            this.panelDescription.Controls.Add(this.pictureBoxCheck3);
            this.panelDescription.Controls.Add(this.pictureBoxCheck4);
            this.panelDescription.Controls.Add(this.labelDescriptionLine4);
            this.panelDescription.Controls.Add(this.labelDescriptionLine3);
            this.panelDescription.Controls.Add(this.labelDescriptionLine2);
            this.panelDescription.Controls.Add(this.labelDescriptionLine1);
            this.panelDescription.Controls.Add(this.label1);
            this.panelDescription.Location = new System.Drawing.Point(0, 140);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Size = new System.Drawing.Size(433, 114);
            this.panelDescription.TabIndex = 25;
            this.pictureBoxCheck1.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBoxCheck1.Location = new System.Drawing.Point(20, 88);
            this.pictureBoxCheck1.Name = "pictureBoxCheck1";
            this.pictureBoxCheck1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCheck1.TabIndex = 8;
            this.pictureBoxCheck1.TabStop = false;
            this.pictureBoxCheck2.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBoxCheck2.Location = new System.Drawing.Point(20, 66);
            this.pictureBoxCheck2.Name = "pictureBoxCheck2";
            this.pictureBoxCheck2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCheck2.TabIndex = 7;
            this.pictureBoxCheck2.TabStop = false;
            this.pictureBoxCheck3.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBoxCheck3.Location = new System.Drawing.Point(20, 44);
            this.pictureBoxCheck3.Name = "pictureBoxCheck3";
            this.pictureBoxCheck3.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCheck3.TabIndex = 6;
            this.pictureBoxCheck3.TabStop = false;
            this.pictureBoxCheck4.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBoxCheck4.Location = new System.Drawing.Point(20, 22);
            this.pictureBoxCheck4.Name = "pictureBoxCheck4";
            this.pictureBoxCheck4.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCheck4.TabIndex = 5;
            this.pictureBoxCheck4.TabStop = false;
            this.labelDescriptionLine4.Location = new System.Drawing.Point(40, 88);
            this.labelDescriptionLine4.Name = "labelDescriptionLine4";
            this.labelDescriptionLine4.Size = new System.Drawing.Size(279, 14);
            this.labelDescriptionLine4.TabIndex = 4;
            this.labelDescriptionLine4.Text = "";
            this.labelDescriptionLine3.Location = new System.Drawing.Point(40, 66);
            this.labelDescriptionLine3.Name = "labelDescriptionLine3";
            this.labelDescriptionLine3.Size = new System.Drawing.Size(279, 14);
            this.labelDescriptionLine3.TabIndex = 3;
            this.labelDescriptionLine3.Text = "";
            this.labelDescriptionLine2.Location = new System.Drawing.Point(40, 44);
            this.labelDescriptionLine2.Name = "labelDescriptionLine2";
            this.labelDescriptionLine2.Size = new System.Drawing.Size(279, 14);
            this.labelDescriptionLine2.TabIndex = 2;
            this.labelDescriptionLine2.Text = "";
            this.labelDescriptionLine1.Location = new System.Drawing.Point(40, 22);
            this.labelDescriptionLine1.Name = "labelDescriptionLine1";
            this.labelDescriptionLine1.Size = new System.Drawing.Size(279, 14);
            this.labelDescriptionLine1.TabIndex = 1;
            this.labelDescriptionLine1.Text = "";
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(392, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.AcceptButton = this.buttonConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonConfirm;
            this.ClientSize = new System.Drawing.Size(433, 290);
            this.Controls.Add(this.panelDescription);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.confirmationLabel);
            this.Controls.Add(this.confirmationCheckbox);
            this.Controls.Add(this.buttonPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShippingAssistantInsuranceConfirmation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirm Shipping Assistant Insurance";
            this.Load += new System.EventHandler(this.OnLoad);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsuranceLogo)).EndInit();
            this.panelDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck4)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    } // InsuranceDialog
} // RenvaTia
