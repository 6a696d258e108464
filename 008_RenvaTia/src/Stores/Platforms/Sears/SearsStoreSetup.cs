/*
 * Provides the settings panel for creating or editing a Sears store, moving values between its
 * text boxes and a SearsStoreEntity. OnStoreSelected fills the boxes from the entity and decrypts
 * the stored secret key into the password box. IsStoreAvailable writes the boxes back and encrypts
 * the password. When the credential fields have changed, it confirms them by downloading orders
 * through a resolved SearsClientBase. The cipher resolved in the constructor is shared by both
 * directions, so loading and saving use the same passphrase provider.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using log4net;
using Selteza.Shared.Utility;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Sears
{
    /// <summary>
    /// UserControl for when creating a new or editing a Sears Store
    /// </summary>
    public class SearsStoreSetup : StoreManagementControl
    {
        /// <summary>
        /// Resolved once per control and kept after its scope ends, so every load and save goes
        /// through the same cipher instance.
        /// </summary>
        readonly Selteza.Shared.Security.ICipher encryptionProvider;

        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.TextBox emailBox;
        private System.Windows.Forms.Label searsEmail;
        private System.Windows.Forms.Label sellerId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSellerID;
        private System.Windows.Forms.TextBox txtPassword;
        private HyperlinkLabel linkRegister;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearsStoreSetup()
        {
            InitializeComponent();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Only the cipher outlives this scope; the factory is used once and released with
                // the scope.
                encryptionProvider = scope.Resolve<Selteza.Shared.Security.ICipherFactory>().GetPassphraseEncryptionProvider();
            }
        }

        /// <summary>
        /// Populate the UI controls with data from the given entity.
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            SearsStoreEntity searsStore = store as SearsStoreEntity;
            if (searsStore == null)
            {
                // Any other store type is rejected here, so a mismatched entity never reaches the
                // field copies below.
                throw new ArgumentException("SearsStore was expected.");
            }

            emailBox.Text = searsStore.SearsEmail;
            txtSellerID.Text = searsStore.SellerID;

            try
            {
                // A blank or whitespace key yields an empty box instead of a call to Decrypt.
                txtPassword.Text = string.IsNullOrWhiteSpace(searsStore.SecretKey) ? string.Empty : encryptionProvider.Decrypt(searsStore.SecretKey);
            }
            catch (Exception ex)
            {
                // A key that cannot be decrypted is logged and leaves the box empty. The user must
                // then retype the password, because the save step requires it.
                LogManager.GetLogger(typeof(SearsStoreSetup)).Error("An error occured decrypting Sears secret key.", ex);
                txtPassword.Text = string.Empty;
            }
        }

        /// <summary>
        /// Save the changes made to the UI controls back to the entity
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            SearsStoreEntity searsStore = store as SearsStoreEntity;
            if (searsStore == null)
            {
                throw new ArgumentException("SearsStore was expected");
            }

            if (string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                MessageHelper.ShowError(this, "Please populate the Password box before continuing");
                return false;
            }

            // The same address goes into both Email and SearsEmail.
            searsStore.Email = emailBox.Text;
            searsStore.SearsEmail = emailBox.Text;
            searsStore.SellerID = txtSellerID.Text;
            // The stored key is always re-encrypted from the box, even when the password text is
            // unchanged.
            searsStore.SecretKey = encryptionProvider.Encrypt(txtPassword.Text);

            // With no credential changes, the save succeeds without any network call.
            if (!HasCredentialChanges(searsStore))
            {
                return true;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // Downloading orders serves as the credential check. Only SearsException is
                    // turned into a message and false; any other exception propagates to the
                    // caller.
                    scope.Resolve<SearsClientBase>().DownloadOrders(searsStore);
                }

                return true;
            }
            catch (SearsException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Test the controls to determine if the store entity has changed
        /// </summary>
        protected virtual bool HasCredentialChanges(SearsStoreEntity store)
        {
            // Reports a change if any one of three entity fields, looked up by index, is flagged
            // as changed. Subclasses can override this.
            return
                store.Fields[40].IsChanged ||
                store.Fields[43].IsChanged ||
                store.Fields[42].IsChanged;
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

        #region Designer Code
        /// <summary>
        /// The text box MaxLength values cap input at 75 characters for email, 15 for seller ID and
        /// 200 for password.
        /// </summary>
        private void InitializeComponent()
        {
            this.emailBox = new System.Windows.Forms.TextBox();
            this.searsEmail = new System.Windows.Forms.Label();
            this.sellerId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSellerID = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.linkRegister = new HyperlinkLabel();
            this.SuspendLayout();
            // 
            // emailBox
            // 
            this.emailBox.Location = new System.Drawing.Point(99, 29);
            this.emailBox.MaxLength = 75;
            this.emailBox.Name = "emailBox";
            this.emailBox.Size = new System.Drawing.Size(230, 21);
            this.emailBox.TabIndex = 6;
            // 
            // searsEmail
            // 
            this.searsEmail.AutoSize = true;
            this.searsEmail.Location = new System.Drawing.Point(2, 3);
            this.searsEmail.Name = "searsEmail";
            this.searsEmail.Size = new System.Drawing.Size(401, 13);
            this.searsEmail.TabIndex = 5;
            this.searsEmail.Text = "Sellers not enabled for SWOM, please enter your Sears login email address.";
            // 
            // sellerId
            // 
            this.sellerId.AutoSize = true;
            this.sellerId.Location = new System.Drawing.Point(49, 32);
            this.sellerId.Name = "sellerId";
            this.sellerId.Size = new System.Drawing.Size(35, 13);
            this.sellerId.TabIndex = 8;
            this.sellerId.Text = "Email:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Seller ID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Password*:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "* Use your Seller Portal password";
            // 
            // txtSellerID
            // 
            this.txtSellerID.Location = new System.Drawing.Point(99, 56);
            this.txtSellerID.MaxLength = 15;
            this.txtSellerID.Name = "txtSellerID";
            this.txtSellerID.Size = new System.Drawing.Size(230, 21);
            this.txtSellerID.TabIndex = 12;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(99, 84);
            this.txtPassword.MaxLength = 200;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(230, 21);
            this.txtPassword.TabIndex = 13;
            // 
            // linkRegister
            // 
            this.linkRegister.AutoSize = true;
            this.linkRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkRegister.ForeColor = System.Drawing.Color.Blue;
            this.linkRegister.Location = new System.Drawing.Point(256, 108);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Size = new System.Drawing.Size(55, 13);
            this.linkRegister.TabIndex = 14;
            this.linkRegister.Text = "Register";
            this.linkRegister.Url = "http://help.renvatia.com/support/solutions/articles/4000081553";
            // 
            // SearsStoreSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkRegister);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtSellerID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sellerId);
            this.Controls.Add(this.emailBox);
            this.Controls.Add(this.searsEmail);
            this.Name = "SearsStoreControl";
            this.Size = new System.Drawing.Size(439, 179);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
