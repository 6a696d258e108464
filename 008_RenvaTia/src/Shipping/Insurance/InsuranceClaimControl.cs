/*
 * Shows the insurance claim stored on a shipment's policy in read-only labels and lets the user
 * produce the claim XML into a text box. LoadShipment keeps the shipment and fills the labels from
 * its InsurancePolicy. The view-XML button calls GenerateClaimXml, which opens a dependency scope,
 * checks through GetStore that a shipment is set and its order's store can be found, and then asks
 * ClaimService for the XML. Any failure is logged and shown to the user and leaves the text box
 * empty, so a shipment must be loaded before the button can produce XML.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Stores;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// UI for displaying an InsureShip claim
    /// </summary>
    public class InsuranceClaimControl : UserControl
    {
        /// <summary>
        /// Set only by LoadShipment and read by GetStore and GenerateClaimXml; while it is null,
        /// XML generation ends in an error result from GetStore.
        /// </summary>
        private ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceClaimControl()
        {
            InitializeComponent();
            // Clears the design-time text so the labels stay blank until a shipment with a policy
            // is loaded.
            ResetDisplay();
        }

        /// <summary>
        /// Sets the current shipment.
        /// </summary>
        public void LoadShipment(ShipmentEntity shipment)
        {
            // Stored before the policy check, so XML generation uses this shipment even when no
            // policy details are shown.
            this.shipment = shipment;

            InsurancePolicyEntity policy = shipment.InsurancePolicy;
            if (policy == null)
            {
                // Nothing is cleared on this path, so the labels keep whatever text they already
                // had.
                return;
            }

            // The stored claim type number is cast to InsureShipClaimType, and that enum's
            // description is shown rather than the raw number.
            this.typeTextBox.Text = EnumDescriptions.GetDescription((InsureShipClaimType) policy.ClaimType.Value);
            this.itemNameTextBox.Text = policy.ItemName;
            this.descriptionTextBox.Text = policy.Description;
            emailLinkLabel.Text = policy.EmailAddress;
            // A missing damage value is shown as zero instead of leaving the label blank.
            this.valueLabel.Text = (policy.DamageValue ?? 0).ToString("");
            // A missing submission date falls back to DateTime.MinValue before being converted to
            // local time for display.
            this.submittedTextBox.Text = (policy.SubmissionDate ?? DateTime.MinValue).ToLocalTime().ToString("");
            // A missing claim ID shows as 0, and invariant culture keeps the digits independent of
            // the user's locale.
            this.referenceIDTextBox.Text = (policy.ClaimID ?? 0).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Generates the XML to submit an InsureShip claim
        /// </summary>
        private string GenerateClaimXml()
        {
            // The scope is disposed only when the method returns, after the whole chain below has
            // run, so ClaimService and the logging in OnFailure use services that are still alive.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                ClaimService claimService = lifetimeScope.Resolve<ClaimService>();

                // The store check is chained into XML generation. On failure,
                // LogAndDisplayException receives the exception and Match yields string.Empty, so
                // the text box is emptied instead of keeping stale XML.
                return
                    GetStore(lifetimeScope.Resolve<OrderSaver>())
                    .Bind(() => claimService.GenerateClaimXml(shipment))
                    .OnFailure(x => LogAndDisplayException(x, lifetimeScope))
                    .Match(x => x, _ => string.Empty);
            }
        }

        /// <summary>
        /// Get the Store
        /// </summary>
        private OperationResult GetStore(OrderSaver orderSaver)
        {
            if (shipment == null)
            {
                // A missing shipment becomes an error result instead of an exception, so it goes
                // through the same OnFailure handling.
                return OperationResult.FromError("");
            }

            // Looks up the store by the order's StoreID; a null result means the store cannot be
            // found and is reported as an InsureShipException.
            if (orderSaver.GetStoreEntity(shipment.Order.StoreID) == null)
            {
                return OperationResult.FromError(new InsureShipException(""));
            }

            // The success result carries no value; the XML itself comes from the chained
            // generation step.
            return OperationResult.FromSuccess();
        }

        /// <summary>
        /// Resets controls to their original design-time state.
        /// </summary>
        private void ResetDisplay()
        {
            typeTextBox.Text = string.Empty;
            itemNameTextBox.Text = string.Empty;
            valueLabel.Text = string.Empty;
            submittedTextBox.Text = string.Empty;
            descriptionTextBox.Text = string.Empty;
            referenceIDTextBox.Text = string.Empty;
            xmlTextBox.Text = string.Empty;
        }

        /// <summary>
        /// The "view xml" button was clicked
        /// </summary>
        private void OnViewXml(object sender, EventArgs e)
        {
            // Generation runs on the UI thread, so the wait cursor is shown while the call below
            // blocks.
            Cursor.Current = Cursors.WaitCursor;
            // Receives string.Empty when the store check or generation failed.
            xmlTextBox.Text = GenerateClaimXml();
        }

        /// <summary>
        /// Release resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Panel that holds the shipment info
        /// </summary>
        private Panel shipmentInfoPanel;

        /// <summary>
        /// Label of email
        /// </summary>
        private Label emailLabel;

        /// <summary>
        /// Link to the claims email address
        /// </summary>
        private ClaimsEmailLink webClaimsLinkLabel;

        /// <summary>
        /// Button to view xml
        /// </summary>
        private Button viewXmlButton;

        /// <summary>
        /// Textbox to show xml
        /// </summary>
        private TextBox xmlTextBox;

        /// <summary>
        /// Label of claim type per layout
        /// </summary>
        private Label typeTextBox;

        /// <summary>
        /// Label of claim type
        /// </summary>
        private Label claimTypeLabel;

        /// <summary>
        /// Label of claim reference id
        /// </summary>
        private Label referenceIDLabel;

        /// <summary>
        /// Label of value
        /// </summary>
        private Label valueTitleLabel;

        /// <summary>
        /// Label of date submitted
        /// </summary>
        private Label submittedTitleLabel;

        /// <summary>
        /// Label of item name
        /// </summary>
        private Label itemNameTitleLabel;

        /// <summary>
        /// Label of description
        /// </summary>
        private Label descriptionTitle;

        /// <summary>
        /// Label of item name per layout
        /// </summary>
        private Label itemNameTextBox;

        /// <summary>
        /// Label of submitted per layout
        /// </summary>
        private Label submittedTextBox;

        /// <summary>
        /// Label of value per layout
        /// </summary>
        private Label valueLabel;

        /// <summary>
        /// Label of claim reference id per layout
        /// </summary>
        private Label referenceIDTextBox;

        /// <summary>
        /// Label of description per layout
        /// </summary>
        private Label descriptionTextBox;

        /// <summary>
        /// Label of the xml box
        /// </summary>
        private Label webLabel;

        /// <summary>
        /// Label of the email per layout
        /// </summary>
        private Label emailLinkLabel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            shipmentInfoPanel = new Panel();
            emailLinkLabel = new Label();
            emailLabel = new Label();
            viewXmlButton = new Button();
            xmlTextBox = new TextBox();
            webLabel = new Label();
            descriptionTextBox = new Label();
            referenceIDTextBox = new Label();
            referenceIDLabel = new Label();
            submittedTextBox = new Label();
            submittedTitleLabel = new Label();
            descriptionTitle = new Label();
            itemNameTextBox = new Label();
            valueLabel = new Label();
            typeTextBox = new Label();
            itemNameTitleLabel = new Label();
            valueTitleLabel = new Label();
            claimTypeLabel = new Label();
            webClaimsLinkLabel = new ClaimsEmailLink();
            shipmentInfoPanel.SuspendLayout();
            SuspendLayout();
            shipmentInfoPanel.Controls.Add(emailLinkLabel);
            shipmentInfoPanel.Controls.Add(emailLabel);
            shipmentInfoPanel.Controls.Add(viewXmlButton);
            shipmentInfoPanel.Controls.Add(xmlTextBox);
            shipmentInfoPanel.Controls.Add(webLabel);
            shipmentInfoPanel.Controls.Add(descriptionTextBox);
            shipmentInfoPanel.Controls.Add(referenceIDTextBox);
            shipmentInfoPanel.Controls.Add(referenceIDLabel);
            shipmentInfoPanel.Controls.Add(submittedTextBox);
            shipmentInfoPanel.Controls.Add(submittedTitleLabel);
            shipmentInfoPanel.Controls.Add(descriptionTitle);
            shipmentInfoPanel.Controls.Add(itemNameTextBox);
            shipmentInfoPanel.Controls.Add(valueLabel);
            shipmentInfoPanel.Controls.Add(typeTextBox);
            shipmentInfoPanel.Controls.Add(itemNameTitleLabel);
            shipmentInfoPanel.Controls.Add(valueTitleLabel);
            shipmentInfoPanel.Controls.Add(claimTypeLabel);
            shipmentInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            shipmentInfoPanel.Location = new System.Drawing.Point(0, 43);
            shipmentInfoPanel.Name = "";
            shipmentInfoPanel.Size = new System.Drawing.Size(420, 267);
            shipmentInfoPanel.TabIndex = 26;
            emailLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            emailLinkLabel.AutoEllipsis = true;
            emailLinkLabel.AutoSize = true;
            emailLinkLabel.Location = new System.Drawing.Point(91, 159);
            emailLinkLabel.Name = "";
            emailLinkLabel.Size = new System.Drawing.Size(128, 13);
            emailLinkLabel.TabIndex = 38;
            emailLinkLabel.Text = "";
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(3, 159);
            emailLabel.Name = "";
            emailLabel.Size = new System.Drawing.Size(83, 13);
            emailLabel.TabIndex = 37;
            emailLabel.Text = "";
            viewXmlButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            viewXmlButton.Location = new System.Drawing.Point(308, 55);
            viewXmlButton.Name = "";
            viewXmlButton.Size = new System.Drawing.Size(109, 23);
            viewXmlButton.TabIndex = 36;
            viewXmlButton.Text = "";
            viewXmlButton.UseVisualStyleBackColor = true;
            viewXmlButton.Click += OnViewXml;
            xmlTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            xmlTextBox.Location = new System.Drawing.Point(91, 57);
            xmlTextBox.Name = "";
            xmlTextBox.ReadOnly = true;
            xmlTextBox.Size = new System.Drawing.Size(210, 21);
            xmlTextBox.TabIndex = 35;
            xmlTextBox.Text = "";
            webLabel.AutoSize = true;
            webLabel.Location = new System.Drawing.Point(44, 60);
            webLabel.Name = "";
            webLabel.Size = new System.Drawing.Size(42, 13);
            webLabel.TabIndex = 34;
            webLabel.Text = "";
            descriptionTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            descriptionTextBox.Location = new System.Drawing.Point(91, 181);
            descriptionTextBox.Name = "";
            descriptionTextBox.Size = new System.Drawing.Size(319, 74);
            descriptionTextBox.TabIndex = 33;
            descriptionTextBox.Text = "";
            referenceIDTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            referenceIDTextBox.AutoSize = true;
            referenceIDTextBox.Location = new System.Drawing.Point(91, 10);
            referenceIDTextBox.Name = "";
            referenceIDTextBox.Size = new System.Drawing.Size(95, 13);
            referenceIDTextBox.TabIndex = 32;
            referenceIDTextBox.Text = "";
            referenceIDLabel.AutoSize = true;
            referenceIDLabel.Location = new System.Drawing.Point(36, 10);
            referenceIDLabel.Name = "";
            referenceIDLabel.Size = new System.Drawing.Size(50, 13);
            referenceIDLabel.TabIndex = 31;
            referenceIDLabel.Text = "";
            submittedTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            submittedTextBox.AutoSize = true;
            submittedTextBox.Location = new System.Drawing.Point(91, 35);
            submittedTextBox.Name = "";
            submittedTextBox.Size = new System.Drawing.Size(134, 13);
            submittedTextBox.TabIndex = 30;
            submittedTextBox.Text = "";
            submittedTitleLabel.AutoSize = true;
            submittedTitleLabel.Location = new System.Drawing.Point(10, 35);
            submittedTitleLabel.Name = "";
            submittedTitleLabel.Size = new System.Drawing.Size(76, 13);
            submittedTitleLabel.TabIndex = 29;
            submittedTitleLabel.Text = "";
            descriptionTitle.AutoSize = true;
            descriptionTitle.Location = new System.Drawing.Point(22, 181);
            descriptionTitle.Name = "";
            descriptionTitle.Size = new System.Drawing.Size(64, 13);
            descriptionTitle.TabIndex = 28;
            descriptionTitle.Text = "";
            itemNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            itemNameTextBox.AutoEllipsis = true;
            itemNameTextBox.AutoSize = true;
            itemNameTextBox.Location = new System.Drawing.Point(91, 135);
            itemNameTextBox.Name = "";
            itemNameTextBox.Size = new System.Drawing.Size(107, 13);
            itemNameTextBox.TabIndex = 27;
            itemNameTextBox.Text = "";
            valueLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valueLabel.AutoSize = true;
            valueLabel.Location = new System.Drawing.Point(91, 110);
            valueLabel.Name = "";
            valueLabel.Size = new System.Drawing.Size(125, 13);
            valueLabel.TabIndex = 26;
            valueLabel.Text = "";
            typeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            typeTextBox.AutoSize = true;
            typeTextBox.Location = new System.Drawing.Point(91, 85);
            typeTextBox.Name = "";
            typeTextBox.Size = new System.Drawing.Size(106, 13);
            typeTextBox.TabIndex = 25;
            typeTextBox.Text = "";
            itemNameTitleLabel.AutoSize = true;
            itemNameTitleLabel.Location = new System.Drawing.Point(23, 135);
            itemNameTitleLabel.Name = "";
            itemNameTitleLabel.Size = new System.Drawing.Size(63, 13);
            itemNameTitleLabel.TabIndex = 24;
            itemNameTitleLabel.Text = "";
            valueTitleLabel.AutoSize = true;
            valueTitleLabel.Location = new System.Drawing.Point(7, 110);
            valueTitleLabel.Name = "";
            valueTitleLabel.Size = new System.Drawing.Size(79, 13);
            valueTitleLabel.TabIndex = 23;
            valueTitleLabel.Text = "";
            claimTypeLabel.AutoSize = true;
            claimTypeLabel.Location = new System.Drawing.Point(23, 85);
            claimTypeLabel.Name = "";
            claimTypeLabel.Size = new System.Drawing.Size(63, 13);
            claimTypeLabel.TabIndex = 22;
            claimTypeLabel.Text = "";
            webClaimsLinkLabel.BackColor = System.Drawing.Color.Transparent;
            webClaimsLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            webClaimsLinkLabel.Location = new System.Drawing.Point(0, 0);
            webClaimsLinkLabel.Name = "";
            webClaimsLinkLabel.Size = new System.Drawing.Size(420, 43);
            webClaimsLinkLabel.TabIndex = 25;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(shipmentInfoPanel);
            Controls.Add(webClaimsLinkLabel);
            Font = new System.Drawing.Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            Name = "";
            Size = new System.Drawing.Size(420, 310);
            shipmentInfoPanel.ResumeLayout(false);
            shipmentInfoPanel.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Log and display the exception
        /// </summary>
        private void LogAndDisplayException(Exception exceptionToLogAndDisplay, ILifetimeScope lifetimeScope)
        {
            // The logger is resolved with this control's runtime type passed as a typed parameter.
            lifetimeScope.Resolve<ILog>(TypedParameter.From(GetType())).Error(exceptionToLogAndDisplay);
            // The user sees only the exception message; the full exception is written to the log
            // above.
            lifetimeScope.Resolve<IMessageHelper>().ShowError(exceptionToLogAndDisplay.Message);
        }
    }
}
