/*
 * Edits the connection settings of a generic module store. The security token goes to
 * ModuleUsername, the API key is encrypted with the token into ModulePassword, and the test
 * checkbox picks one of two fixed URLs for ModuleUrl. OnStoreSelected fills the fields from a
 * store. IsStoreAvailable writes them back and runs a connection test only when a tracked field
 * changed. A failure goes through the virtual OnConnectionFailed and makes IsStoreAvailable return
 * false; subclasses can override that method and IsConnectionDataChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Zenventory
{
    /// <summary>
    /// Configuration for conecting to Zenventory
    /// </summary>
    public class ZenventoryAccountControl : StoreManagementControl
    {
        // URLs for the different environments
        const string TestUrl = "https://test.zenventory.com/zenventory/services/renvatia.php";
        /// <summary>
        /// OnStoreSelected treats any stored URL containing "test", case-insensitively, as the test
        /// server; the live constant has no such text, so it reads back as unchecked.
        /// </summary>
        const string LiveUrl = "https://www.zenventory.com/zenventory/services/renvatia.php";

        private IContainer components;
        /// <summary>
        /// Gives each text box an entity field length source; it is created inside components, so
        /// disposing that container releases it.
        /// </summary>
        private FieldLengthProvider fieldLengthProvider;
        private Label headerLabel;
        private Label securityTokenLabel;
        private Label apiKeyLabel;
        private TextBox securityToken;
        private TextBox apiKey;
        private CheckBox useTestServerCheck;

        /// <summary>
        /// Constructor
        /// </summary>
        public ZenventoryAccountControl()
        {
            InitializeComponent();

            // Only users passing the AppContextAccessor check see the test-server option.
            useTestServerCheck.Visible = AppContextAccessor.CheckForSeltezaUser();
        }

        /// <summary>
        /// Load the state of the visual settings control from the given store
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            GenericModuleStoreEntity moduleStore = store as GenericModuleStoreEntity;
            if (moduleStore == null)
            {
                // A null store also lands here, because the as-cast yields null.
                throw new ArgumentException("The specified store was not a Generic Module store.");
            }

            // Set the UI
            securityToken.Text = moduleStore.ModuleUsername;
            // Decryption uses the stored username as its key input, matching the Encrypt call in
            // IsStoreAvailable, so the two must stay paired.
            apiKey.Text = PasswordEncryptor.Decrypt(moduleStore.ModulePassword, moduleStore.ModuleUsername);
            useTestServerCheck.Checked = moduleStore.ModuleUrl.IndexOf("test", StringComparison.InvariantCultureIgnoreCase) > -1;
            // Also shown when the store already points at the test server, so that setting stays
            // visible and can be unchecked.
            useTestServerCheck.Visible = useTestServerCheck.Checked || AppContextAccessor.CheckForSeltezaUser();
        }

        /// <summary>
        /// Save the values from the control to the given store.
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            GenericModuleStoreEntity moduleStore = store as GenericModuleStoreEntity;
            if (moduleStore == null)
            {
                throw new ArgumentException("The specified store was not a Generic Module store.");
            }

            moduleStore.ModuleUsername = securityToken.Text;
            // Encrypted with the current token text, the same input OnStoreSelected uses to
            // decrypt.
            moduleStore.ModulePassword = PasswordEncryptor.Encrypt(apiKey.Text, securityToken.Text);
            moduleStore.ModuleUrl = useTestServerCheck.Checked ? TestUrl : LiveUrl;

            // Test the connection if anything changed
            if (IsConnectionDataChanged(moduleStore))
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    GenericStoreModule storeType = (GenericStoreModule) StoreShipSettingsLookup.GetStoreType(store);
                    storeType.TestConnection();
                }
                catch (GenericStoreException ex)
                {
                    // The values written above stay on the entity even though false is returned.
                    OnConnectionFailed(ex);
                    return false;
                }
            }

            // Reached either when no tracked field changed, so no test runs, or when the test
            // passed.
            return true;
        }

        /// <summary>
        /// Handles the exception thrown by the connection verifier
        /// </summary>
        protected virtual void OnConnectionFailed(GenericStoreException ex)
        {
            MessageHelper.ShowError(this, ex.Message);
        }

        /// <summary>
        /// Determine if any of the fields the user could modify have been changed
        /// </summary>
        protected virtual bool IsConnectionDataChanged(GenericModuleStoreEntity moduleStore)
        {
            // True if any of the four fields has a pending change, including ModuleConfiguration,
            // which this control never edits.
            return moduleStore.Fields[(int) GenericModuleStoreFieldIndex.ModuleUrl].IsChanged ||
                   moduleStore.Fields[(int) GenericModuleStoreFieldIndex.ModulePassword].IsChanged ||
                   moduleStore.Fields[(int) GenericModuleStoreFieldIndex.ModuleUsername].IsChanged ||
                   moduleStore.Fields[(int) GenericModuleStoreFieldIndex.ModuleConfiguration].IsChanged;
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

        /// <summary>
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.headerLabel = new Label();
            this.securityTokenLabel = new Label();
            this.apiKeyLabel = new Label();
            this.securityToken = new TextBox();
            this.apiKey = new TextBox();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.useTestServerCheck = new CheckBox();
            ((ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            //
            // headerLabel
            //
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = "";
            this.headerLabel.Size = new Size(418, 13);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "";
            //
            // securityTokenLabel
            //
            this.securityTokenLabel.AutoSize = true;
            this.securityTokenLabel.Location = new Point(64, 29);
            this.securityTokenLabel.Name = "";
            this.securityTokenLabel.Size = new Size(59, 13);
            this.securityTokenLabel.TabIndex = 1;
            this.securityTokenLabel.Text = "";
            //
            // apiKeyLabel
            //
            this.apiKeyLabel.AutoSize = true;
            this.apiKeyLabel.Location = new Point(66, 55);
            this.apiKeyLabel.Name = "";
            this.apiKeyLabel.Size = new Size(57, 13);
            this.apiKeyLabel.TabIndex = 2;
            this.apiKeyLabel.Text = "";
            //
            // securityToken
            //
            this.securityToken.Location = new Point(131, 26);
            this.securityToken.MaxLength = 50;
            this.fieldLengthProvider.SetMaxLengthSource(this.securityToken, EntityFieldLengthSource.GenericUsername);
            this.securityToken.Name = "";
            this.securityToken.Size = new Size(230, 21);
            this.securityToken.TabIndex = 3;
            //
            // apiKey
            //
            this.apiKey.Location = new Point(131, 52);
            this.apiKey.MaxLength = 50;
            this.fieldLengthProvider.SetMaxLengthSource(this.apiKey, EntityFieldLengthSource.GenericPassword);
            this.apiKey.Name = "";
            this.apiKey.Size = new Size(230, 21);
            this.apiKey.TabIndex = 4;
            this.apiKey.UseSystemPasswordChar = true;
            //
            // useTestServerCheck
            //
            this.useTestServerCheck.AutoSize = true;
            this.useTestServerCheck.Location = new Point(131, 80);
            this.useTestServerCheck.Name = "";
            this.useTestServerCheck.Size = new Size(103, 17);
            this.useTestServerCheck.TabIndex = 5;
            this.useTestServerCheck.Text = "";
            this.useTestServerCheck.UseVisualStyleBackColor = true;
            //
            // ZenventoryAccountControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.useTestServerCheck);
            this.Controls.Add(this.apiKey);
            this.Controls.Add(this.securityToken);
            this.Controls.Add(this.apiKeyLabel);
            this.Controls.Add(this.securityTokenLabel);
            this.Controls.Add(this.headerLabel);
            this.Name = "";
            this.Size = new Size(482, 120);
            ((ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
