/*
 * Copies a store entity's email, phone and website strings into three text boxes and back again.
 * LoadFromStore fills the boxes from the entity, and SaveToStore writes the boxes' current text
 * back onto an entity the caller passes in. The designer caps each box's length through a field
 * length provider. It also builds a logo picker, social media fields and their labels, but all of
 * them start hidden. The hidden Change link opens a file dialog, and that dialog's FileOk handler
 * either shows the chosen image in the logo box or rejects the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using log4net;
using Selteza.Shared.UI;
using RenvaTia.Data.Utility;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Optional store contact settings
    /// </summary>
    internal class StoreContactControl : UserControl
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(StoreContactControl));

        #region Form Controls 

        private PictureBox logo;
        protected TextBox EmailTextBox;
        protected TextBox PhoneTextBox;
        protected TextBox WebsiteTextBox;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreContactControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Populate the controls using the specified source store entity
        /// </summary>
        public void LoadFromStore(StoreEntity sourcestore)
        {
            // A null sourcestore throws here. A null property leaves its text box empty.
            EmailTextBox.Text = sourcestore.Email;
            PhoneTextBox.Text = sourcestore.Phone;
            WebsiteTextBox.Text = sourcestore.Website;
        }

        /// <summary>
        /// Save the controls to the specified store entity
        /// </summary>
        public void SaveToStore(StoreEntity entity)
        {
            // Text is copied exactly as typed, including empty strings. The entity is changed in
            // place and nothing is persisted here.
            entity.Email = EmailTextBox.Text;
            entity.Phone = PhoneTextBox.Text;
            entity.Website = WebsiteTextBox.Text;
        }

        /// <summary>
        /// Logo link was clicked
        /// </summary>
        private void OnChangeLogoClick(object sender, EventArgs e)
        {
            // The dialog's result is ignored because the image is applied in OnLogoFileOk, which
            // runs before the dialog closes.
            openFileDialog.ShowDialog(this);
        }

        /// <summary>
        /// A file was chosen as the logo; cancel if it is not a valid image
        /// </summary>
        private void OnLogoFileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Image.FromFile throws for a missing file or an unsupported image format, so bad
                // picks land in the catch below.
                Image image = Image.FromFile(openFileDialog.FileName);
                logo.Image = image;
            }
            catch (Exception ex)
            {
                log.Error("", ex);

                MessageHelper.ShowError(this, "");
                // Cancelling FileOk keeps the dialog open so another file can be chosen, and the
                // logo keeps its previous image.
                e.Cancel = true;
            }
        }

        #region Windows Forms designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Label HeaderLabel;
        protected Label WebsiteLabel;
        protected Label EmailLabel;
        protected Label PhoneLabel;
        /// <summary>
        /// The designer uses this extender to cap the website, email and phone boxes' lengths at
        /// the matching entity field sizes.
        /// </summary>
        private FieldLengthProvider fieldLengthProvider;
        protected Label SocialHeaderLabel;
        protected Label TwitterLabel;
        protected Label FacebookLabel;
        protected Label LogoLabel;
        private PromptTextBox facebookTextBox;
        private PromptTextBox twitterTextBox;
        private RenvaTia.UI.Controls.HyperlinkLabel linkChange;
        private PictureBox twitterImage;
        private PictureBox facebookImage;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the field length provider, so disposing it releases the provider as
            // well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.WebsiteLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.SocialHeaderLabel = new System.Windows.Forms.Label();
            this.TwitterLabel = new System.Windows.Forms.Label();
            this.FacebookLabel = new System.Windows.Forms.Label();
            this.LogoLabel = new System.Windows.Forms.Label();
            this.linkChange = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.twitterTextBox = new PromptTextBox();
            this.facebookTextBox = new PromptTextBox();
            this.WebsiteTextBox = new System.Windows.Forms.TextBox();
            this.PhoneTextBox = new System.Windows.Forms.TextBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.facebookImage = new System.Windows.Forms.PictureBox();
            this.twitterImage = new System.Windows.Forms.PictureBox();
            this.logo = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.Location = new System.Drawing.Point(0, 3);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(122, 13);
            this.HeaderLabel.TabIndex = 73;
            this.HeaderLabel.Text = "";
            // 
            // WebsiteLabel
            // 
            this.WebsiteLabel.AutoSize = true;
            this.WebsiteLabel.Location = new System.Drawing.Point(23, 27);
            this.WebsiteLabel.Name = "WebsiteLabel";
            this.WebsiteLabel.Size = new System.Drawing.Size(50, 13);
            this.WebsiteLabel.TabIndex = 71;
            this.WebsiteLabel.Text = "";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(37, 54);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(35, 13);
            this.EmailLabel.TabIndex = 70;
            this.EmailLabel.Text = "";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(31, 81);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(41, 13);
            this.PhoneLabel.TabIndex = 68;
            this.PhoneLabel.Text = "";
            // 
            // SocialHeaderLabel
            // 
            this.SocialHeaderLabel.AutoSize = true;
            this.SocialHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SocialHeaderLabel.Location = new System.Drawing.Point(0, 111);
            this.SocialHeaderLabel.Name = "SocialHeaderLabel";
            this.SocialHeaderLabel.Size = new System.Drawing.Size(77, 13);
            this.SocialHeaderLabel.TabIndex = 74;
            this.SocialHeaderLabel.Text = "";
            this.SocialHeaderLabel.Visible = false;
            // 
            // TwitterLabel
            // 
            this.TwitterLabel.AutoSize = true;
            this.TwitterLabel.Location = new System.Drawing.Point(27, 164);
            this.TwitterLabel.Name = "label17";
            this.TwitterLabel.Size = new System.Drawing.Size(45, 13);
            this.TwitterLabel.TabIndex = 80;
            this.TwitterLabel.Text = "Twitter:";
            this.TwitterLabel.Visible = false;
            // 
            // FacebookLabel
            // 
            this.FacebookLabel.AutoSize = true;
            this.FacebookLabel.Location = new System.Drawing.Point(15, 137);
            this.FacebookLabel.Name = "label15";
            this.FacebookLabel.Size = new System.Drawing.Size(57, 13);
            this.FacebookLabel.TabIndex = 78;
            this.FacebookLabel.Text = "Facebook:";
            this.FacebookLabel.Visible = false;
            // 
            // LogoLabel
            // 
            this.LogoLabel.AutoSize = true;
            this.LogoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogoLabel.Location = new System.Drawing.Point(10, 193);
            this.LogoLabel.Name = "label16";
            this.LogoLabel.Size = new System.Drawing.Size(63, 13);
            this.LogoLabel.TabIndex = 81;
            this.LogoLabel.Text = "Facebook:";
            this.LogoLabel.Visible = false;
            // 
            // linkChange
            // 
            this.linkChange.AutoSize = true;
            this.linkChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkChange.ForeColor = System.Drawing.Color.Blue;
            this.linkChange.Location = new System.Drawing.Point(31, 214);
            this.linkChange.Name = "linkChange";
            this.linkChange.Size = new System.Drawing.Size(48, 13);
            this.linkChange.TabIndex = 85;
            this.linkChange.Text = "Change";
            this.linkChange.Visible = false;
            this.linkChange.Click += new System.EventHandler(this.OnChangeLogoClick);
            // 
            // twitterTextBox
            // 
            this.twitterTextBox.Location = new System.Drawing.Point(100, 161);
            this.twitterTextBox.Name = "linkTwitter";
            this.twitterTextBox.SetInactiveColor(System.Drawing.Color.DarkGray);
            this.twitterTextBox.SetPlaceholderText("");
            this.twitterTextBox.Size = new System.Drawing.Size(247, 21);
            this.twitterTextBox.TabIndex = 5;
            this.twitterTextBox.Visible = false;
            // 
            // facebookTextBox
            // 
            this.facebookTextBox.Location = new System.Drawing.Point(100, 134);
            this.facebookTextBox.Name = "linkFacebook";
            this.facebookTextBox.SetInactiveColor(System.Drawing.Color.DarkGray);
            this.facebookTextBox.SetPlaceholderText("");
            this.facebookTextBox.Size = new System.Drawing.Size(247, 21);
            this.facebookTextBox.TabIndex = 4;
            this.facebookTextBox.Visible = false;
            // 
            // WebsiteTextBox
            // 
            this.WebsiteTextBox.Location = new System.Drawing.Point(78, 24);
            this.fieldLengthProvider.SetMaxLengthSource(this.WebsiteTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.PersonWebsite);
            this.WebsiteTextBox.Name = "fieldWebsite";
            this.WebsiteTextBox.Size = new System.Drawing.Size(271, 21);
            this.WebsiteTextBox.TabIndex = 1;
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Location = new System.Drawing.Point(78, 78);
            this.fieldLengthProvider.SetMaxLengthSource(this.PhoneTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.PersonPhone);
            this.PhoneTextBox.Name = "fieldPhone";
            this.PhoneTextBox.Size = new System.Drawing.Size(271, 21);
            this.PhoneTextBox.TabIndex = 3;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(78, 51);
            this.fieldLengthProvider.SetMaxLengthSource(this.EmailTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.PersonEmail);
            this.EmailTextBox.Name = "fieldEmail";
            this.EmailTextBox.Size = new System.Drawing.Size(271, 21);
            this.EmailTextBox.TabIndex = 2;
            // 
            // facebookImage
            // 
            this.facebookImage.Image = global::RenvaTia.Properties.Resources.social_facebook;
            this.facebookImage.Location = new System.Drawing.Point(78, 137);
            this.facebookImage.Name = "twitterImage";
            this.facebookImage.Size = new System.Drawing.Size(16, 16);
            this.facebookImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.facebookImage.TabIndex = 87;
            this.facebookImage.TabStop = false;
            this.facebookImage.Visible = false;
            // 
            // twitterImage
            // 
            this.twitterImage.Image = global::RenvaTia.Properties.Resources.social_twitter;
            this.twitterImage.Location = new System.Drawing.Point(78, 164);
            this.twitterImage.Name = "Facebook";
            this.twitterImage.Size = new System.Drawing.Size(16, 16);
            this.twitterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.twitterImage.TabIndex = 86;
            this.twitterImage.TabStop = false;
            this.twitterImage.Visible = false;
            // 
            // logo
            // 
            this.logo.Image = global::RenvaTia.Properties.Resources.dashed_outline;
            this.logo.Location = new System.Drawing.Point(34, 232);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(84, 48);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logo.TabIndex = 82;
            this.logo.TabStop = false;
            this.logo.Visible = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "All Images|*.ico;*.jpg;*.png|JPEG Images|*.jpg|PNG Images|*.png|Icons|*.ico";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OnLogoFileOk);
            // 
            // StoreContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.facebookImage);
            this.Controls.Add(this.twitterImage);
            this.Controls.Add(this.linkChange);
            this.Controls.Add(this.twitterTextBox);
            this.Controls.Add(this.facebookTextBox);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.LogoLabel);
            this.Controls.Add(this.TwitterLabel);
            this.Controls.Add(this.FacebookLabel);
            this.Controls.Add(this.SocialHeaderLabel);
            this.Controls.Add(this.HeaderLabel);
            this.Controls.Add(this.WebsiteTextBox);
            this.Controls.Add(this.WebsiteLabel);
            this.Controls.Add(this.PhoneTextBox);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.EmailTextBox);
            this.Controls.Add(this.PhoneLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GeneralOptionalSettingsControl";
            this.Size = new System.Drawing.Size(360, 300);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
