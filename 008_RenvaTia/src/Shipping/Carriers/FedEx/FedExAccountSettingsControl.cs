/*
 * Lets a user edit a FedEx account's signature release text, SmartPost hub, pickup type, and
 * letterhead and signature images. LoadAccount copies the entity's values into the controls and
 * seeds the two pending image strings. The upload handlers replace a pending string with a data
 * URI of the chosen file, but only if the image fits the size limit. SaveAccount writes the text,
 * the combo selections and both pending strings back to an entity, so calling it without a prior
 * LoadAccount or upload writes empty image strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Imaging;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.UI.Controls;
using Label = System.Windows.Forms.Label;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Common UI for FedEx specific options
    /// </summary>
    public class FedExAccountSettingsControl : UserControl
    {
        /// <summary>
        /// Size limit in pixels for both uploaded images, checked inclusively: a 700x50 image is
        /// accepted, but 701x50 or 700x51 is rejected.
        /// </summary>
        const int maxLetterheadWidth = 700;
        const int maxLetterheadHeight = 50;

        /// <summary>
        /// Pending image values that SaveAccount writes. Each holds the loaded entity value, the
        /// data URI of the last accepted upload, or empty if neither has happened.
        /// </summary>
        string newLetterheadImage = string.Empty;
        string newSignatureImage = string.Empty;

        private IContainer components;
        private TextBox extraInfoTextBox;
        private Label extraInfoHintLabel;
        private Label extraInfoLabel;
        private ShipmentTypeComboBox smartPostHub;
        private Label smartPostHubLabel;
        private Label smartPostSectionLabel;
        private Label signatureReleaseSectionLabel;
        private Label signatureReleaseLabel;
        private TextBox signatureRelease;
        private Label signatureReleaseHintLabel;
        private HelpLink2 smartPostHubHelpLink;
        private HelpLink2 extraInfoHelpLink;
        private Label documentImagesLabel;
        private Label letterheadLabel;
        private Label signatureLabel;
        private Button uploadLetterhead;
        private Button uploadSignature;
        private PictureBox letterheadPicture;
        private PictureBox signaturePicture;
        private OpenFileDialog letterheadImageOpenFileDialog;
        private OpenFileDialog signatureImageOpenFileDialog;
        private LinkLabel letterheadSpecsLink;
        private ShipmentTypeComboBox pickupType;
        private Label pickupTypeLabel;
        private Label pickupSectionLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExAccountSettingsControl()
        {
            // Must run first because the combo boxes bound below are created inside
            // InitializeComponent.
            InitializeComponent();

            // Setup the combo boxes to be our custom enums
            EnumDescriptions.BindComboBox<FedExSmartPostHubType>(smartPostHub);
            // Both combos are filled from enums, so their selected values are enum members rather
            // than the ints stored on the entity.
            EnumDescriptions.BindComboBox<FedExDropoffType>(pickupType);
        }

        /// <summary>
        /// Update the dynamically loaded content for this screen using the given account entity
        /// </summary>
        public void LoadAccount(FedExAccountEntity account, DalvaVelLabelResponse settings)
        {
            signatureRelease.Text = account.SignatureRelease;

            using (new ControlUpdateScope())
            {
                // The entity stores these as ints, so they are cast to the enum types the combos
                // were bound with.
                BindingHelper.ApplyValueObject(smartPostHub, (FedExSmartPostHubType) account.SmartPostHub);
                BindingHelper.ApplyValueObject(pickupType, (FedExDropoffType) account.PickupType);
            }

            // Images
            if (!string.IsNullOrWhiteSpace(account.Letterhead))
            {
                // A blank or whitespace value skips this block, which leaves both the picture and
                // the pending string as they were.
                letterheadPicture.Image = ImageHelper.Load(account.Letterhead);
                // Keeping the stored value as pending means SaveAccount writes it back unchanged
                // when nothing new is uploaded.
                newLetterheadImage = account.Letterhead;
            }

            if (!string.IsNullOrWhiteSpace(account.Signature))
            {
                signaturePicture.Image = ImageHelper.Load(account.Signature);
                newSignatureImage = account.Signature;
            }
        }
        
        /// <summary>
        /// Save the carrier specific account information to the given entity
        /// </summary>
        public void SaveAccount(FedExAccountEntity account)
        {
            account.SignatureRelease = signatureRelease.Text;

            // The selected enum value is cast back to int to match the entity's storage. The
            // entity field is only written through the callback that WhenSelectedValue invokes.
            BindingHelper.WhenSelectedValue(smartPostHub, value => account.SmartPostHub = (int) value);
            BindingHelper.WhenSelectedValue(pickupType, value => account.PickupType = (int) value);

            try
            {
                // Either field may be the unchanged stored value or an empty string (see the field
                // comment).
                account.Letterhead = newLetterheadImage;
                account.Signature = newSignatureImage;
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Upload a new letterhead image
        /// </summary>
        private void OnUploadLetterhead(object sender, EventArgs e)
        {
            int letterHeadInvalidSizeMessageKey = 10;

            // Cancelling the dialog leaves the pending image and the preview untouched.
            if (letterheadImageOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Unreadable or non-image files throw here and end up in the catch below. That
                    // catch shows the same message as an oversized image.
                    Image image = Image.FromFile(letterheadImageOpenFileDialog.FileName);

                    if (image.Size.Width <= maxLetterheadWidth && image.Size.Height <= maxLetterheadHeight)
                    {
                        // The file's own RawFormat is passed along so the data URI is built from
                        // the image's original format.
                        newLetterheadImage = ImageHelper.ToDataUri(image, image.RawFormat);
                        // The preview box is 250x50 with StretchImage, so an accepted image up to
                        // 700 pixels wide is squeezed to fit.
                        letterheadPicture.Image = image;
                    }
                    else
                    {
                        // A rejected image leaves the previous pending value and preview in place.
                        MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", letterHeadInvalidSizeMessageKey));
                    }
                }
                catch (Exception)
                {
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", letterHeadInvalidSizeMessageKey));
                }
            }
        }

        /// <summary>
        /// The user is uploading a new signature image
        /// </summary>
        private void OnUploadSignature(object sender, EventArgs e)
        {
            int signatureInvalidSizeMessageKey = 12;

            if (signatureImageOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    Image image = Image.FromFile(signatureImageOpenFileDialog.FileName);

                    // The signature is held to the same 700x50 limit as the letterhead.
                    if (image.Size.Width <= maxLetterheadWidth && image.Size.Height <= maxLetterheadHeight)
                    {
                        // The pending signature only changes when the image passes the size check.
                        newSignatureImage = ImageHelper.ToDataUri(image, image.RawFormat);
                        signaturePicture.Image = image;
                    }
                    else
                    {
                        MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", signatureInvalidSizeMessageKey));
                    }
                }
                catch (Exception)
                {
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", signatureInvalidSizeMessageKey));
                }
            }
        }

        /// <summary>
        /// User is requesting the letterhead image information
        /// </summary>
        private void OnLinkClickedLetterheadSpecs(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int letterHeadInformationUrlKey = 8;
            // The URL to open is looked up from the resource key above rather than written inline.
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", letterHeadInformationUrlKey), null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless something assigns it, hence the guard before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            int resourceKey = 19;

            this.extraInfoTextBox = new TextBox();
            this.extraInfoHintLabel = new Label();
            this.extraInfoLabel = new Label();
            this.smartPostHubLabel = new Label();
            this.smartPostSectionLabel = new Label();
            this.signatureReleaseSectionLabel = new Label();
            this.signatureReleaseLabel = new Label();
            this.signatureRelease = new TextBox();
            this.signatureReleaseHintLabel = new Label();
            this.documentImagesLabel = new Label();
            this.letterheadLabel = new Label();
            this.signatureLabel = new Label();
            this.uploadLetterhead = new Button();
            this.uploadSignature = new Button();
            this.letterheadPicture = new PictureBox();
            this.signaturePicture = new PictureBox();
            this.letterheadImageOpenFileDialog = new OpenFileDialog();
            this.signatureImageOpenFileDialog = new OpenFileDialog();
            this.letterheadSpecsLink = new LinkLabel();
            this.pickupTypeLabel = new Label();
            this.pickupSectionLabel = new Label();
            this.pickupType = new ShipmentTypeComboBox();
            this.smartPostHubHelpLink = new HelpLink2();
            this.smartPostHub = new ShipmentTypeComboBox();
            this.extraInfoHelpLink = new HelpLink2();
            ((ISupportInitialize) this.letterheadPicture).BeginInit();
            ((ISupportInitialize) this.signaturePicture).BeginInit();
            this.SuspendLayout();
            // 
            // extraInfoTextBox
            // 
            this.extraInfoTextBox.AcceptsReturn = true;
            this.extraInfoTextBox.Location = new Point(68, 129);
            this.extraInfoTextBox.Multiline = true;
            this.extraInfoTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.extraInfoTextBox.Size = new Size(165, 62);
            this.extraInfoTextBox.TabIndex = 8;
            this.extraInfoTextBox.WordWrap = false;
            // 
            // extraInfoHintLabel
            // 
            this.extraInfoHintLabel.AutoSize = true;
            this.extraInfoHintLabel.ForeColor = SystemColors.GrayText;
            this.extraInfoHintLabel.Location = new Point(118, 111);
            this.extraInfoHintLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.extraInfoHintLabel.Size = new Size(100, 13);
            this.extraInfoHintLabel.TabIndex = 0;
            this.extraInfoHintLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // extraInfoLabel
            // 
            this.extraInfoLabel.AutoSize = true;
            this.extraInfoLabel.Location = new Point(20, 111);
            this.extraInfoLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.extraInfoLabel.Size = new Size(99, 13);
            this.extraInfoLabel.TabIndex = 6;
            this.extraInfoLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // smartPostHubLabel
            // 
            this.smartPostHubLabel.AutoSize = true;
            this.smartPostHubLabel.Location = new Point(21, 23);
            this.smartPostHubLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.smartPostHubLabel.Size = new Size(30, 13);
            this.smartPostHubLabel.TabIndex = 4;
            this.smartPostHubLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // smartPostSectionLabel
            // 
            this.smartPostSectionLabel.AutoSize = true;
            this.smartPostSectionLabel.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.smartPostSectionLabel.Location = new Point(0, 0);
            this.smartPostSectionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.smartPostSectionLabel.Size = new Size(148, 13);
            this.smartPostSectionLabel.TabIndex = 3;
            this.smartPostSectionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // signatureReleaseSectionLabel
            // 
            this.signatureReleaseSectionLabel.AutoSize = true;
            this.signatureReleaseSectionLabel.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.signatureReleaseSectionLabel.Location = new Point(0, 3);
            this.signatureReleaseSectionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signatureReleaseSectionLabel.Size = new Size(110, 13);
            this.signatureReleaseSectionLabel.TabIndex = 0;
            this.signatureReleaseSectionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // signatureReleaseLabel
            // 
            this.signatureReleaseLabel.AutoSize = true;
            this.signatureReleaseLabel.Location = new Point(19, 26);
            this.signatureReleaseLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signatureReleaseLabel.Size = new Size(75, 13);
            this.signatureReleaseLabel.TabIndex = 1;
            this.signatureReleaseLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // signatureRelease
            // 
            this.signatureRelease.Location = new Point(99, 23);
            this.signatureRelease.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signatureRelease.Size = new Size(165, 20);
            this.signatureRelease.TabIndex = 2;
            // 
            // signatureReleaseHintLabel
            // 
            this.signatureReleaseHintLabel.AutoSize = true;
            this.signatureReleaseHintLabel.ForeColor = SystemColors.GrayText;
            this.signatureReleaseHintLabel.Location = new Point(265, 26);
            this.signatureReleaseHintLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signatureReleaseHintLabel.Size = new Size(53, 13);
            this.signatureReleaseHintLabel.TabIndex = 22;
            this.signatureReleaseHintLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // documentImagesLabel
            // 
            this.documentImagesLabel.AutoSize = true;
            this.documentImagesLabel.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.documentImagesLabel.Location = new Point(2, 55);
            this.documentImagesLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.documentImagesLabel.Size = new Size(197, 13);
            this.documentImagesLabel.TabIndex = 25;
            this.documentImagesLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // letterheadLabel
            // 
            this.letterheadLabel.AutoSize = true;
            this.letterheadLabel.Location = new Point(21, 83);
            this.letterheadLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.letterheadLabel.Size = new Size(145, 13);
            this.letterheadLabel.TabIndex = 26;
            this.letterheadLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // signatureLabel
            // 
            this.signatureLabel.AutoSize = true;
            this.signatureLabel.Location = new Point(76, 175);
            this.signatureLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signatureLabel.Size = new Size(90, 13);
            this.signatureLabel.TabIndex = 27;
            this.signatureLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // uploadLetterhead
            // 
            this.uploadLetterhead.Location = new Point(172, 76);
            this.uploadLetterhead.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.uploadLetterhead.Size = new Size(78, 26);
            this.uploadLetterhead.TabIndex = 28;
            this.uploadLetterhead.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.uploadLetterhead.UseVisualStyleBackColor = true;
            this.uploadLetterhead.Click += new EventHandler(this.OnUploadLetterhead);
            // 
            // uploadSignature
            // 
            this.uploadSignature.Location = new Point(172, 168);
            this.uploadSignature.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.uploadSignature.Size = new Size(78, 26);
            this.uploadSignature.TabIndex = 29;
            this.uploadSignature.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.uploadSignature.UseVisualStyleBackColor = true;
            this.uploadSignature.Click += new EventHandler(this.OnUploadSignature);
            // 
            // letterheadPicture
            // 
            this.letterheadPicture.BackColor = SystemColors.Control;
            this.letterheadPicture.BorderStyle = BorderStyle.FixedSingle;
            this.letterheadPicture.Location = new Point(22, 110);
            this.letterheadPicture.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.letterheadPicture.Size = new Size(250, 50);
            this.letterheadPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.letterheadPicture.TabIndex = 30;
            this.letterheadPicture.TabStop = false;
            // 
            // signaturePicture
            // 
            this.signaturePicture.BackColor = SystemColors.Control;
            this.signaturePicture.BorderStyle = BorderStyle.FixedSingle;
            this.signaturePicture.Location = new Point(22, 202);
            this.signaturePicture.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.signaturePicture.Size = new Size(250, 50);
            this.signaturePicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.signaturePicture.TabIndex = 31;
            this.signaturePicture.TabStop = false;
            // 
            // letterheadImageOpenFileDialog
            // 
            this.letterheadImageOpenFileDialog.Filter = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // signatureImageOpenFileDialog
            // 
            this.signatureImageOpenFileDialog.Filter = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // letterheadSpecsLink
            // 
            this.letterheadSpecsLink.AutoSize = true;
            this.letterheadSpecsLink.Location = new Point(201, 55);
            this.letterheadSpecsLink.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.letterheadSpecsLink.Size = new Size(61, 13);
            this.letterheadSpecsLink.TabIndex = 32;
            this.letterheadSpecsLink.TabStop = true;
            this.letterheadSpecsLink.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.letterheadSpecsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkClickedLetterheadSpecs);
            // 
            // pickupTypeLabel
            // 
            this.pickupTypeLabel.AutoSize = true;
            this.pickupTypeLabel.Location = new Point(21, 297);
            this.pickupTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.pickupTypeLabel.Size = new Size(48, 13);
            this.pickupTypeLabel.TabIndex = 34;
            this.pickupTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // pickupSectionLabel
            // 
            this.pickupSectionLabel.AutoSize = true;
            this.pickupSectionLabel.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.pickupSectionLabel.Location = new Point(0, 274);
            this.pickupSectionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.pickupSectionLabel.Size = new Size(98, 13);
            this.pickupSectionLabel.TabIndex = 33;
            this.pickupSectionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // pickupType
            // 
            this.pickupType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pickupType.FormattingEnabled = true;
            this.pickupType.Location = new Point(70, 294);
            this.pickupType.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.pickupType.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            this.pickupType.Size = new Size(165, 21);
            this.pickupType.TabIndex = 35;
            // 
            // smartPostHubHelpLink
            // 
            this.smartPostHubHelpLink.SetCaption(ResourceLookup.CreateTimeout("", resourceKey));
            this.smartPostHubHelpLink.Location = new Point(239, 24);
            this.smartPostHubHelpLink.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.smartPostHubHelpLink.Size = new Size(12, 12);
            this.smartPostHubHelpLink.TabIndex = 23;
            this.smartPostHubHelpLink.Title = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // smartPostHub
            // 
            this.smartPostHub.DropDownStyle = ComboBoxStyle.DropDownList;
            this.smartPostHub.FormattingEnabled = true;
            this.smartPostHub.Location = new Point(70, 20);
            this.smartPostHub.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.smartPostHub.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            this.smartPostHub.Size = new Size(165, 21);
            this.smartPostHub.TabIndex = 5;
            // 
            // extraInfoHelpLink
            // 
            this.extraInfoHelpLink.SetCaption(ResourceLookup.CreateTimeout("", resourceKey));
            this.extraInfoHelpLink.Location = new Point(239, 129);
            this.extraInfoHelpLink.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.extraInfoHelpLink.Size = new Size(12, 12);
            this.extraInfoHelpLink.TabIndex = 24;
            this.extraInfoHelpLink.Title = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // FedExAccountSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pickupType);
            this.Controls.Add(this.pickupTypeLabel);
            this.Controls.Add(this.pickupSectionLabel);
            this.Controls.Add(this.smartPostHubHelpLink);
            this.Controls.Add(this.smartPostHub);
            this.Controls.Add(this.smartPostHubLabel);
            this.Controls.Add(this.smartPostSectionLabel);
            this.Controls.Add(this.documentImagesLabel);
            this.Controls.Add(this.letterheadSpecsLink);
            this.Controls.Add(this.uploadLetterhead);
            this.Controls.Add(this.letterheadLabel);
            this.Controls.Add(this.letterheadPicture);
            this.Controls.Add(this.uploadSignature);
            this.Controls.Add(this.signatureLabel);
            this.Controls.Add(this.signaturePicture);
            this.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.Size = new Size(345, 325);
            ((ISupportInitialize) this.letterheadPicture).EndInit();
            ((ISupportInitialize) this.signaturePicture).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
