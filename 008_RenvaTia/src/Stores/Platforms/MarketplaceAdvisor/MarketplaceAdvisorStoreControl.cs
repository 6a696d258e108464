/*
 * Edits the credentials and account type of a MarketplaceAdvisor store in a WinForms control.
 * OnStoreSelected copies an entity into the controls, decrypting the password with the username as
 * its key. IsStoreAvailable writes the controls back, encrypting the password the same way. When
 * the account type, username or password has changed, it tests a connection and returns false
 * after showing the error. The fields isLegacyAccount and requestedOperation link the
 * load-defaults button to saving: the button sets them, and IsStoreAvailable reads them to pick
 * the account type and download flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Management.StoreSetup;
using Selteza.Shared;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Control used to update MarketplaceAdvisor specific store settings
    /// </summary>
    public class MarketplaceAdvisorStoreControl : StoreManagementControl
    {
        /// <summary>
        /// True when the loaded store is Legacy or after defaults were loaded; while true, saving
        /// forces Legacy and ignores the radio buttons.
        /// </summary>
        private bool isLegacyAccount = false;
        /// <summary>
        /// Download flags chosen in the flag dialog; while null, saving leaves the store's
        /// DownloadFlags untouched.
        /// </summary>
        private ListingFieldFlags? requestedOperation = null;

        private IContainer components = null;
        private TextBox password;
        private TextBox username;
        private Label labelPassword;
        private Label labelUsername;
        private Label labelInfo;
        private Panel pnlAccountType;
        private Label labelAccountType;
        private RadioButton radSDR;
        private RadioButton radSEDR;
        private Label labelLoadDefaults;
        private Button loadDefaults;

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorStoreControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the given MarkectAdvisor store entity
        /// </summary>
        public override void OnStoreSelected(StoreEntity theStore)
        {
            MarketplaceAdvisorStoreEntity store = (MarketplaceAdvisorStoreEntity) theStore;

            username.Text = store.Username;

            // Decrypt the password
            password.Text = PasswordEncryptor.Decrypt(store.Password, store.Username);

            // Set based on what account type and download is there.
            isLegacyAccount = store.AccountType == (int) MarketplaceAdvisorAccountType.Legacy;
            // Legacy accounts hide the account type panel, and the early return leaves both radio
            // buttons as they were.
            if (isLegacyAccount)
            {
                pnlAccountType.Visible = false;
                return;
            }

            // A type matching neither option leaves both buttons unchecked.
            radSDR.Checked = (store.AccountType == (int) MarketplaceAdvisorAccountType.SDR);
            radSEDR.Checked = (store.AccountType == (int) MarketplaceAdvisorAccountType.SEDR);
        }

        /// <summary>
        /// Save to the specified store entity
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity storeEntity)
        {
            MarketplaceAdvisorStoreEntity store = (MarketplaceAdvisorStoreEntity) storeEntity;

            store.Username = username.Text.Trim();
            // The key is the trimmed username just stored, so a later decrypt with store.Username
            // uses the same key.
            store.Password = PasswordEncryptor.Encrypt(this.password.Text, store.Username);
            if (isLegacyAccount)
            {
                store.AccountType = (int)MarketplaceAdvisorAccountType.Legacy;
                if (requestedOperation != null)
                {
                    store.DownloadFlags = (int)requestedOperation;
                }
            }
            else
            {
                // An unchecked SDR button means SEDR, so a store whose type matched neither button
                // is saved as SEDR.
                store.AccountType = radSDR.Checked ? (int)MarketplaceAdvisorAccountType.SDR
                                                   : (int)MarketplaceAdvisorAccountType.SEDR;
            }

            Cursor.Current = Cursors.WaitCursor;

            // If they changed any of the relevant fields, attempt a connection
            if (store.Fields[(int) MarketplaceAdvisorStoreFieldIndex.AccountType].IsChanged ||
                store.Fields[(int) MarketplaceAdvisorStoreFieldIndex.Username].IsChanged ||
                store.Fields[(int) MarketplaceAdvisorStoreFieldIndex.Password].IsChanged)
            {
                // The connection is tested only when one of the three fields above changed, so
                // resaving unchanged settings skips the test.
                try
                {
                    MarketplaceAdvisorClient.Create(store).TestConnection();
                }
                catch (MarketplaceAdvisorException ex)
                {
                    MessageHelper.ShowError(this, "Error accessing MarketplaceAdvisor: " + ex.Message + "\n\nPlease check the username and password and try again.");
                    // Only MarketplaceAdvisorException is caught here; any other exception from
                    // the client propagates to the caller.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Load defaults, letting the user pick the download flags to use
        /// </summary>
        private void OnLoadDefaults(object sender, EventArgs e)
        {
            if (MessageHelper.MessageBox(this,
                MessageBoxIcon.Exclamation,
                "Are you sure you want to load default settings?") == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // A throwaway entity holding just the typed credentials is built, so the flags
                    // can be fetched without changing the store being edited.
                    using (FlagSelectionDialog dlg = new FlagSelectionDialog(OmFlagMapper.GetOmFlags(new MarketplaceAdvisorStoreEntity()
                    {
                        Username = username.Text.Trim(),
                        Password = PasswordEncryptor.Encrypt(this.password.Text, username.Text.Trim())
                    })))
                    {
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            // Accepting the dialog switches the control to legacy mode, and the
                            // chosen flags reach the store only on the next IsStoreAvailable.
                            pnlAccountType.Visible = false;
                            isLegacyAccount = true;
                            requestedOperation = dlg.GetSelectedFlags();
                        }
                    }
                }
                catch (MarketplaceAdvisorException ex)
                {
                    // On failure isLegacyAccount and requestedOperation keep their previous
                    // values.
                    MessageHelper.ShowError(this, "Could not determine account type: " + ex.Message);
                }
            }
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.password = new System.Windows.Forms.TextBox();
            this.username = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.pnlAccountType = new System.Windows.Forms.Panel();
            this.labelAccountType = new System.Windows.Forms.Label();
            this.radSDR = new System.Windows.Forms.RadioButton();
            this.radSEDR = new System.Windows.Forms.RadioButton();
            this.labelLoadDefaults = new System.Windows.Forms.Label();
            this.loadDefaults = new System.Windows.Forms.Button();
            this.pnlAccountType.SuspendLayout();
            this.SuspendLayout();
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(103, 63);
            this.password.MaxLength = 50;
            this.password.Name = "";
            this.password.UseSystemPasswordChar = true;
            this.password.Size = new System.Drawing.Size(230, 21);
            this.password.TabIndex = 14;
            // 
            // username
            // 
            this.username.Location = new System.Drawing.Point(103, 37);
            this.username.MaxLength = 50;
            this.username.Name = "";
            this.username.Size = new System.Drawing.Size(230, 21);
            this.username.TabIndex = 12;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(38, 66);
            this.labelPassword.Name = "";
            this.labelPassword.Size = new System.Drawing.Size(57, 13);
            this.labelPassword.TabIndex = 13;
            this.labelPassword.Text = "";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(36, 40);
            this.labelUsername.Name = "";
            this.labelUsername.Size = new System.Drawing.Size(59, 13);
            this.labelUsername.TabIndex = 11;
            this.labelUsername.Text = "";
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(17, 13);
            this.labelInfo.Name = "";
            this.labelInfo.Size = new System.Drawing.Size(246, 13);
            this.labelInfo.TabIndex = 10;
            this.labelInfo.Text = "";
            // 
            // pnlAccountType
            // 
            this.pnlAccountType.Controls.Add(this.loadDefaults);
            this.pnlAccountType.Controls.Add(this.labelLoadDefaults);
            this.pnlAccountType.Controls.Add(this.radSDR);
            this.pnlAccountType.Controls.Add(this.radSEDR);
            this.pnlAccountType.Controls.Add(this.labelAccountType);
            this.pnlAccountType.Location = new System.Drawing.Point(3, 90);
            this.pnlAccountType.Name = "";
            this.pnlAccountType.Size = new System.Drawing.Size(475, 155);
            this.pnlAccountType.TabIndex = 15;
            // 
            // labelAccountType
            // 
            this.labelAccountType.AutoSize = true;
            this.labelAccountType.Location = new System.Drawing.Point(14, 13);
            this.labelAccountType.Name = "";
            this.labelAccountType.Size = new System.Drawing.Size(248, 13);
            this.labelAccountType.TabIndex = 0;
            this.labelAccountType.Text = "";
            // 
            // radSDR
            // 
            this.radSDR.AutoSize = true;
            this.radSDR.Location = new System.Drawing.Point(36, 56);
            this.radSDR.Name = "";
            this.radSDR.Size = new System.Drawing.Size(109, 17);
            this.radSDR.TabIndex = 15;
            this.radSDR.TabStop = true;
            this.radSDR.Text = "";
            this.radSDR.UseVisualStyleBackColor = true;
            // 
            // radSEDR
            // 
            this.radSEDR.AutoSize = true;
            this.radSEDR.Location = new System.Drawing.Point(36, 33);
            this.radSEDR.Name = "";
            this.radSEDR.Size = new System.Drawing.Size(104, 17);
            this.radSEDR.TabIndex = 14;
            this.radSEDR.TabStop = true;
            this.radSEDR.Text = "";
            this.radSEDR.UseVisualStyleBackColor = true;
            // 
            // labelLoadDefaults
            // 
            this.labelLoadDefaults.Location = new System.Drawing.Point(14, 87);
            this.labelLoadDefaults.Name = "";
            this.labelLoadDefaults.Size = new System.Drawing.Size(440, 35);
            this.labelLoadDefaults.TabIndex = 16;
            this.labelLoadDefaults.Text = "";
            // 
            // loadDefaults
            // 
            this.loadDefaults.Location = new System.Drawing.Point(38, 119);
            this.loadDefaults.Name = "";
            this.loadDefaults.Size = new System.Drawing.Size(102, 23);
            this.loadDefaults.TabIndex = 17;
            this.loadDefaults.Text = "";
            this.loadDefaults.UseVisualStyleBackColor = true;
            this.loadDefaults.Click += new System.EventHandler(this.OnLoadDefaults);
            // 
            // MarketplaceAdvisorStoreControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAccountType);
            this.Controls.Add(this.password);
            this.Controls.Add(this.username);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.labelInfo);
            this.Name = "";
            this.Size = new System.Drawing.Size(497, 351);
            this.pnlAccountType.ResumeLayout(false);
            this.pnlAccountType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
