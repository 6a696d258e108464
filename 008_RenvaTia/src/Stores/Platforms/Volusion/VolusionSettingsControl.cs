/*
 * Shows and edits a Volusion store's URL, web login and API password in a Windows Forms panel.
 * OnStoreSelected fills the text boxes from the entity and decrypts the web password with the web
 * username as key. IsStoreAvailable checks the boxes and writes them back, encrypting the password
 * under the same username. When the entity reports changes, it then calls TestCreateSession to
 * check the values against the service. The download button's handler logs in with the typed web
 * credentials and, on success, puts the fetched key into the API password box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Security;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Stores.Management;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using Autofac;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Panel for collecting Volusion store information
    /// </summary>
    public class VolusionSettingsControl : StoreManagementControl
    {
        /// <summary>
        /// Used only to record the VolusionException caught while fetching the API key.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(VolusionSettingsControl));

        private System.ComponentModel.IContainer components;
        private Label labelHeader;
        private Label labelStoreUrl;
        private TextBox storeUrl;
        private Label labelWebUsername;
        private TextBox webUsername;
        private Label labelWebPasswordInfo;
        private Label labelWebPassword;
        /// <summary>
        /// Holds the web password in plain text while editing; the entity keeps only the encrypted
        /// form.
        /// </summary>
        private TextBox webPassword;
        private Label labelApiInfo;
        private Label labelApiPassword;
        /// <summary>
        /// Saved to the entity as typed, unlike the web password, which is encrypted first.
        /// </summary>
        private TextBox apiPassword;
        private Button downloadPassword;

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the settings of the given store
        /// </summary>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            // Any entity that is not a Volusion store throws instead of leaving the boxes
            // unfilled.
            VolusionStoreEntity store = genericStore as VolusionStoreEntity;
            if (store == null)
            {
                throw new InvalidOperationException(EnumDescriptions.GetDescription(enumValue:SF));
            }

            storeUrl.Text = store.StoreUrl;
            webUsername.Text = store.WebUserName;
            // Decryption keys on the stored web username, matching how IsStoreAvailable encrypts,
            // so both sides must keep using the same key value.
            webPassword.Text = PasswordEncryptor.Decrypt(store.WebPassword, store.WebUserName);
            apiPassword.Text = store.ApiPassword;
        }

        /// <summary>
        /// Saves the settings of the configuration control to the specified store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity genericStore)
        {
            VolusionStoreEntity store = genericStore as VolusionStoreEntity;
            if (store == null)
            {
                throw new InvalidOperationException(EnumDescriptions.GetDescription(enumValue:SN));
            }

            // Store URL
            if (storeUrl.Text.Length == 0)
            {
                // Checks run in URL, username, API password order. The first empty box stops the
                // save before any entity field is written, so a failed check leaves the entity
                // unchanged. The web password may be empty.
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SO));
                return false;
            }

            // Web username
            if (webUsername.Text.Length == 0)
            {
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SP));
                return false;
            }

            // API password
            if (apiPassword.Text.Length == 0)
            {
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SQ));
                return false;
            }

            // Save
            store.StoreUrl = storeUrl.Text;

            // Web username
            store.WebUserName = webUsername.Text;

            // Api Password
            store.ApiPassword = apiPassword.Text;

            // Web password
            string passwordText = webPassword.Text;
            // The username is assigned first, so encryption uses the new username, which is what
            // OnStoreSelected later decrypts with. The plain text is kept for the connection test,
            // since the entity now holds only ciphertext.
            store.WebPassword = PasswordEncryptor.Encrypt(passwordText, store.WebUserName);

            // The case-insensitive check adds the fixed prefix only when it is missing, so saving
            // twice never doubles it. It runs before the dirty check, so the test uses the
            // prefixed URL.
            if (!store.StoreUrl.StartsWith(EnumDescriptions.GetDescription(enumValue:SR), StringComparison.OrdinalIgnoreCase))
            {
                store.StoreUrl = EnumDescriptions.GetDescription(enumValue:SR) + store.StoreUrl;
            }

            // Test the connection if anything changed
            if (store.IsDirty)
            {
                // Unchanged settings skip the network test; otherwise the test result decides
                // whether the save is accepted.
                return TestCreateSession(store, passwordText);
            }

            return true;
        }

        /// <summary>
        /// Tests the webservice for the given store entity and accompanying password
        /// </summary>
        private bool TestCreateSession(VolusionStoreEntity store, string tempPassword)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The scope is disposed when the block ends, releasing the resolved client and license
            // service.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IVolusionStoreClient storeClient = scope.Resolve<IVolusionStoreClient>();

                if (!scope.Resolve<LicenseService>().IsLoaded())
                {
                    // A failed API connection rejects the settings before the web login is tried.
                    if (!storeClient.CanConnect(store))
                    {
                        MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SS));

                        return false;
                    }

                    // An empty web password skips the login check, so only the API connection
                    // decides the result.
                    if (tempPassword.Length > 0)
                    {
                        VolusionWebClient volusionRest = new VolusionWebClient(store.StoreUrl);
                        bool success = volusionRest.Authenticate(store.WebUserName, tempPassword);

                        if (!success)
                        {
                            MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:ST));
                            return false;
                        }
                    }
                }
            }

            // Reached when every check that ran passed, or when none ran.
            return true;
        }

        /// <summary>
        /// Auto fill the API password to the one associated with the webusername;
        /// </summary>
        private void OnDownloadPassword(object sender, EventArgs e)
        {
            // Unlike saving, all three login fields are required here, because the key is fetched
            // through a web login.
            if (storeUrl.Text.Length == 0)
            {
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SU));
                return;
            }

            if (webUsername.Text.Length == 0)
            {
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SV));
                return;
            }

            if (webPassword.Text.Length == 0)
            {
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SW));
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Uses the URL exactly as typed; the prefix that IsStoreAvailable adds is not
                // applied here.
                VolusionWebClient volusionRest = new VolusionWebClient(storeUrl.Text);

                if (volusionRest.Authenticate(webUsername.Text, webPassword.Text))
                {
                    string apiKey = volusionRest.FetchReport();

                    // An empty key leaves the API password box unchanged and reports an error.
                    if (apiKey.Length > 0)
                    {
                        apiPassword.Text = apiKey;
                        MessageHelper.ShowMessage(this, EnumDescriptions.GetDescription(enumValue:SX));
                    }
                    else
                    {
                        MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SY));
                    }
                }
                else
                {
                    MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:SZ));
                }
            }
            catch (VolusionException ex)
            {
                // Only VolusionException is caught and logged; any other exception leaves the
                // handler.
                log.Error(ex);
                MessageHelper.ShowError(this, EnumDescriptions.GetDescription(enumValue:TA));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHeader = new Label();
            this.labelStoreUrl = new Label();
            this.storeUrl = new TextBox();
            this.labelWebUsername = new Label();
            this.webUsername = new TextBox();
            this.labelWebPasswordInfo = new Label();
            this.labelWebPassword = new Label();
            this.webPassword = new TextBox();
            this.labelApiInfo = new Label();
            this.labelApiPassword = new Label();
            this.apiPassword = new TextBox();
            this.downloadPassword = new Button();
            this.SuspendLayout();
            //
            // labelHeader
            //
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new Point(8, 11);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new Size(202, 13);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = EnumDescriptions.GetDescription(enumValue:TB);
            //
            // labelStoreUrl
            //
            this.labelStoreUrl.AutoSize = true;
            this.labelStoreUrl.Location = new Point(55, 38);
            this.labelStoreUrl.Name = "labelStoreUrl";
            this.labelStoreUrl.Size = new Size(53, 13);
            this.labelStoreUrl.TabIndex = 1;
            this.labelStoreUrl.Text = EnumDescriptions.GetDescription(enumValue:TC);
            //
            // storeUrl
            //
            this.storeUrl.Location = new Point(114, 35);
            this.storeUrl.Name = "storeUrl";
            this.storeUrl.Size = new Size(258, 21);
            this.storeUrl.TabIndex = 2;
            //
            // labelWebUsername
            //
            this.labelWebUsername.AutoSize = true;
            this.labelWebUsername.Location = new Point(45, 65);
            this.labelWebUsername.Name = "labelWebUsername";
            this.labelWebUsername.Size = new Size(63, 13);
            this.labelWebUsername.TabIndex = 3;
            this.labelWebUsername.Text = EnumDescriptions.GetDescription(enumValue:TD);
            //
            // webUsername
            //
            this.webUsername.Location = new Point(114, 62);
            this.webUsername.Name = "webUsername";
            this.webUsername.Size = new Size(186, 21);
            this.webUsername.TabIndex = 4;
            //
            // labelWebPasswordInfo
            //
            this.labelWebPasswordInfo.Location = new Point(8, 106);
            this.labelWebPasswordInfo.Name = "labelWebPasswordInfo";
            this.labelWebPasswordInfo.Size = new Size(487, 35);
            this.labelWebPasswordInfo.TabIndex = 5;
            this.labelWebPasswordInfo.Text = EnumDescriptions.GetDescription(enumValue:TE);
            //
            // labelWebPassword
            //
            this.labelWebPassword.AutoSize = true;
            this.labelWebPassword.Location = new Point(26, 147);
            this.labelWebPassword.Name = "labelWebPassword";
            this.labelWebPassword.Size = new Size(82, 13);
            this.labelWebPassword.TabIndex = 6;
            this.labelWebPassword.Text = EnumDescriptions.GetDescription(enumValue:TF);
            //
            // webPassword
            //
            this.webPassword.Location = new Point(114, 144);
            this.webPassword.Name = "webPassword";
            this.webPassword.Size = new Size(186, 21);
            this.webPassword.TabIndex = 7;
            this.webPassword.UseSystemPasswordChar = true;
            //
            // labelApiInfo
            //
            this.labelApiInfo.Location = new Point(8, 182);
            this.labelApiInfo.Name = "labelApiInfo";
            this.labelApiInfo.Size = new Size(487, 29);
            this.labelApiInfo.TabIndex = 9;
            this.labelApiInfo.Text = EnumDescriptions.GetDescription(enumValue:TG);
            //
            // labelApiPassword
            //
            this.labelApiPassword.AutoSize = true;
            this.labelApiPassword.Location = new Point(24, 227);
            this.labelApiPassword.Name = "labelApiPassword";
            this.labelApiPassword.Size = new Size(109, 13);
            this.labelApiPassword.TabIndex = 10;
            this.labelApiPassword.Text = EnumDescriptions.GetDescription(enumValue:TH);
            //
            // apiPassword
            //
            this.apiPassword.Location = new Point(24, 243);
            this.apiPassword.Name = "apiPassword";
            this.apiPassword.Size = new Size(415, 21);
            this.apiPassword.TabIndex = 11;
            //
            // downloadPassword
            //
            this.downloadPassword.Location = new Point(445, 241);
            this.downloadPassword.Name = "downloadPassword";
            this.downloadPassword.Size = new Size(75, 23);
            this.downloadPassword.TabIndex = 12;
            this.downloadPassword.Text = EnumDescriptions.GetDescription(enumValue:TI);
            this.downloadPassword.UseVisualStyleBackColor = true;
            this.downloadPassword.Click += new EventHandler(this.OnDownloadPassword);
            //
            // VolusionSettingsControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.downloadPassword);
            this.Controls.Add(this.apiPassword);
            this.Controls.Add(this.labelApiPassword);
            this.Controls.Add(this.labelApiInfo);
            this.Controls.Add(this.webPassword);
            this.Controls.Add(this.labelWebPassword);
            this.Controls.Add(this.labelWebPasswordInfo);
            this.Controls.Add(this.webUsername);
            this.Controls.Add(this.labelWebUsername);
            this.Controls.Add(this.storeUrl);
            this.Controls.Add(this.labelStoreUrl);
            this.Controls.Add(this.labelHeader);
            this.Name = "VolusionSettingsControl";
            this.Size = new Size(523, 345);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
