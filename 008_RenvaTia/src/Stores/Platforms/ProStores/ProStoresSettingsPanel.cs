/*
 * Shows a store's ProStores API logon state in a read-only text box and offers three ways to set
 * it: a setup wizard, importing a credentials file, and exporting one. LoadStore must run before
 * any handler, because UpdateApiInfo and every handler read the store field it sets. Import
 * decrypts the chosen file, copies named XML elements onto the store entity, then resolves a
 * ProStoresWebClient in a short-lived container scope and initializes it against those values, so
 * bad data surfaces as an exception. Export builds XML from the same fields and encrypts it with
 * the same passphrase string that import uses. After a successful wizard run or import, the info
 * box is refreshed.
 */
namespace RenvaTia.Stores.Platforms.ProStores
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Xml;
    using Autofac;
    using Selteza.Shared;
    using Selteza.Shared.Security;
    using Selteza.Shared.UI;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.UI.Controls;
    using RenvaTia.ApplicationCore;
    using System.Xml.Linq;

    /// <summary>
    /// Settings panel for ProStores
    /// </summary>
    public class ProStoresSettingsPanel : UserControl
    {
        /// <summary>
        /// Entity being edited; set by LoadStore, handed to the wizard and written field by field
        /// by ImportFromFile, so the panel always shows this same object.
        /// </summary>
        ProStoresStoreEntity store;
        /// <summary>
        /// Disposed in Dispose only when not null; InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label labelHeader;
        private HyperlinkLabel labelExport;
        private Label labelApiUser;
        private HyperlinkLabel labelImport;
        private TextBox apiInfoTextBox;
        private Button logonToEcommerceButton;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the menu based on store data for display
        /// </summary>
        public void LoadStore(ProStoresStoreEntity store)
        {
            // Must be assigned before UpdateApiInfo, which dereferences it.
            this.store = store;

            UpdateApiInfo();
        }

        /// <summary>
        /// Updates the labelAPI with info from store
        /// </summary>
        private void UpdateApiInfo()
        {
            // if we don't have the API logon info....
            if (store.ApiToken.Length == 0)
            {
                // An empty token is the only test for "not configured"; username and storefront
                // URL are not checked.
                apiInfoTextBox.Text = "API Access has not been configured yet.";
            }
            else
            {
                // Example: Username "a1" and ApiStorefrontUrl "s1" give "Account: a1", a CRLF,
                // then "Storefront: s1".
                apiInfoTextBox.Text = string.Format("Account: {0}\r\nStorefront: {1}", store.Username, store.ApiStorefrontUrl);
            }
        }

        /// <summary>
        /// User is initiating the configure api button
        /// </summary>
        private void OnConfigureApi(object sender, System.EventArgs e)
        {
            // The wizard receives the same entity; the using block disposes the dialog whether it
            // was accepted or not.
            using (ProStoresSetupWizard dlg = new ProStoresSetupWizard(store))
            {
                // Only OK refreshes the text; canceling leaves the box as it was.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateApiInfo();
                }
            }
        }

        /// <summary>
        /// User is initiating the import api logon link
        /// </summary>
        private void OnLogonToEcommerce(object sender, System.EventArgs e)
        {
            // ImportFromFile shows its own error messages and also returns false on cancel, so a
            // false result needs no message here.
            if (ImportFromFile(store, this))
            {
                UpdateApiInfo();
                MessageHelper.ShowInformation(this, "Your login credentials have been loaded successfully.");
            }
        }

        /// <summary>
        /// Loads the user's API logon information from a credentials file
        /// </summary>
        /// <returns>True if successful, false if not</returns>
        [ActionTiming]
        public static bool ImportFromFile(ProStoresStoreEntity store, IWin32Window owner)
        {
            // Static so it can be called with just an entity and a dialog owner, without a panel
            // instance.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "RenvaTia ProStores Credentials (*.swpsc)|*.swpsc";

                // A canceled dialog skips everything and falls through to return false.
                if (openFileDialog.ShowDialog(owner) == DialogResult.OK)
                {
                    try
                    {
                        // The whole file is read as text and decrypted with the fixed passphrase
                        // that OnSaveApiLogon passes to Encrypt; file access failures land in the
                        // IOException and UnauthorizedAccessException handlers below.
                        string doc = PasswordEncryptor.Decrypt(File.ReadAllText(openFileDialog.FileName), "RenvaTia ProStores");

                        // Load the file into an XmlDocument for parsing
                        XmlDocument xmlNode = new XmlDocument();
                        // Text that is not well-formed XML after decryption throws XmlException,
                        // reported below as an unloadable file.
                        xmlNode.LoadXml(doc);

                        // Set the login method to the new Api Login
                        store.LoginMethod = (int) ProStoresLoginMethod.ApiLogon;
                        // SelectSingleNode returns null for a missing element, so InnerText then
                        // throws NullReferenceException, which is reported as an invalid
                        // credentials file. Fields assigned before the missing element stay on the
                        // entity.
                        store.ShortName = xmlNode.SelectSingleNode("ShortName").InnerText;
                        store.Username = xmlNode.SelectSingleNode("Username").InnerText;
                        store.ApiEntryPoint = xmlNode.SelectSingleNode("ApiEntryPoint").InnerText;

                        // Grab the API Token that was loaded from the file
                        store.ApiToken = xmlNode.SelectSingleNode("ApiToken").InnerText;
                        store.ApiStorefrontUrl = xmlNode.SelectSingleNode("ApiStorefrontUrl").InnerText;

                        // Grab the EcommerceApi URLs
                        store.ApiTokenLogonUrl = xmlNode.SelectSingleNode("ApiTokenLogonUrl").InnerText;
                        store.ApiXteUrl = xmlNode.SelectSingleNode("ApiXteUrl").InnerText;

                        // Grab the REST URLs
                        store.ApiRestSecureUrl = xmlNode.SelectSingleNode("ApiRestSecureUrl").InnerText;
                        store.ApiRestNonSecureUrl = xmlNode.SelectSingleNode("ApiRestNonSecureUrl").InnerText;
                        store.ApiRestScriptSuffix = xmlNode.SelectSingleNode("ApiRestScriptSuffix").InnerText;

                        // Try to retrieve the REST Api token. This will inadvertently cause an error to be thrown if the user entered invalid data
                        Cursor.Current = Cursors.WaitCursor;
                        // A fresh lifetime scope resolves the web client and is disposed right
                        // after initialization, so no client instance is kept by this method.
                        using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                        {
                            // InitializeWebClient works from the fields just assigned; a
                            // ProStoresException here is shown as invalid information, and the
                            // imported values remain on the store.
                            scope.Resolve<ProStoresWebClient>().InitializeWebClient(store);
                        }

                        // Reached only when parsing and web client initialization both finished
                        // without throwing.
                        return true;
                    }
                    catch (ProStoresException ex)
                    {
                        MessageHelper.ShowError(owner, "The ProStores display information you entered was invalid. Please re-enter the information provided from ProStores.\n\nError: " + ex.Message);
                    }
                    catch (NullReferenceException)
                    {
                        // Catches the null element lookups above.
                        MessageHelper.ShowError(owner, "The file that you chose to import does not appear to be a valid RenvaTia ProStores Credentials File. Please select the file that contains your login information from your ProStores CMS Workstation.");
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(owner, string.Format("RenvaTia was unable to load the requested RenvaTia ProStores Credentials File. This error is likely caused by other programs releasing locks on the selected RenvaTia ProStores Credentials File.\n\nError: {0}", ex.Message));
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageHelper.ShowError(owner, string.Format("RenvaTia does not have permission to open the requested RenvaTia ProStores Credentials File.\n\nError: {0}", ex.Message));
                    }
                    catch (XmlException)
                    {
                        MessageHelper.ShowError(owner,
                            "RenvaTia cannot load the file you have selected as a valid RenvaTia ProStores Credentials File. Please select the correct file that contains your login information from your ProStores CMS Workstation.");
                    }
                }
            }

            // They may have canceled, so we didn't load
            return false;
        }

        /// <summary>
        /// User is initiating the save api logon link
        /// </summary>
        private void OnSaveApiLogon(object sender, System.EventArgs e)
        {
            // Same empty-token test as UpdateApiInfo: without a token there is nothing to export.
            if (store.ApiToken.Length == 0)
            {
                MessageHelper.ShowError(this, "You must configure the ProStores API is before it can be saved to a file.");
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "RenvaTia ProStores Credentials (*.swpsc)|*.swpsc";

                // Canceling the save dialog writes nothing and shows no message.
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {                    
                    // This will contain all of the API related properties that need to be serialized
                    XElement file = new XElement("RenvaTiaProStoresCredentials",
                        new XElement("ShortName", store.ShortName),
                        new XElement("Username", store.Username),
                        new XElement("ApiEntryPoint", store.ApiEntryPoint),
                        new XElement("ApiToken", store.ApiToken),
                        new XElement("ApiStorefrontUrl", store.ApiStorefrontUrl),
                        new XElement("ApiTokenLogonUrl", store.ApiTokenLogonUrl),
                        new XElement("ApiXteUrl", store.ApiXteUrl),
                        new XElement("ApiRestSecureUrl", store.ApiRestSecureUrl),
                        new XElement("ApiRestNonSecureUrl", store.ApiRestNonSecureUrl),
                        new XElement("ApiRestScriptSuffix", store.ApiRestScriptSuffix));

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // StreamWriter creates the chosen file or overwrites an existing one.
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                        {
                            // file.ToString() gives the root element with its ten child elements
                            // as text, which is encrypted as a whole before being written in one
                            // call.
                            sw.Write(PasswordEncryptor.Encrypt(file.ToString(), "RenvaTia ProStores"));
                        }

                        // Shown only after the writer has been closed without an exception.
                        MessageHelper.ShowInformation(this,
                            "The login information has been successfully saved. When 3dcart support requests it, go to File->Market Place Integrations->Import API Logon Info within your ProStores CMS Workstation and select the file that you just chose. You may need to restart your Workstation before you logon.");
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(this, string.Format("RenvaTia was unable to save the RenvaTia ProStores Credentials File. This error is likely caused by other programs releasing locks on the selected RenvaTia ProStores Credentials File.\n\nError: {0}", ex.Message));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // This message shows the target file name rather than the exception text.
                        MessageHelper.ShowError(this, string.Format("RenvaTia does not have permission to save the RenvaTia ProStores Credentials File.\n\nError: {0}", saveFileDialog.FileName));
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on managed disposal, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            labelHeader = new System.Windows.Forms.Label();
            labelApiUser = new System.Windows.Forms.Label();
            labelImport = new HyperlinkLabel();
            labelExport = new HyperlinkLabel();
            apiInfoTextBox = new TextBox();
            this.logonToEcommerceButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            labelHeader.AutoSize = true;
            labelHeader.Location = new System.Drawing.Point(6, 9);
            labelHeader.Name = "labelHeader";
            labelHeader.Size = new System.Drawing.Size(90, 13);
            labelHeader.TabIndex = 11;
            labelHeader.Text = "ProStores Login:";
            // 
            // labelApiUser
            // 
            labelApiUser.AutoSize = true;
            labelApiUser.ForeColor = System.Drawing.SystemColors.GrayText;
            labelApiUser.Location = new System.Drawing.Point(102, 70);
            labelApiUser.Name = "labelApiUser";
            labelApiUser.Size = new System.Drawing.Size(59, 13);
            labelApiUser.TabIndex = 14;
            labelApiUser.Text = "Manage API";
            // 
            // labelImport
            // 
            labelImport.AutoSize = true;
            labelImport.Cursor = System.Windows.Forms.Cursors.Hand;
            labelImport.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            labelImport.ForeColor = System.Drawing.Color.CornflowerBlue;
            labelImport.Location = new System.Drawing.Point(189, 86);
            labelImport.Name = "labelImport";
            labelImport.Size = new System.Drawing.Size(86, 13);
            labelImport.TabIndex = 15;
            labelImport.Text = "Import API Logon...";
            labelImport.Click += new System.EventHandler(OnLogonToEcommerce);
            // 
            // labelExport
            // 
            labelExport.AutoSize = true;
            labelExport.Cursor = System.Windows.Forms.Cursors.Hand;
            labelExport.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            labelExport.ForeColor = System.Drawing.Color.CornflowerBlue;
            labelExport.Location = new System.Drawing.Point(102, 86);
            labelExport.Name = "labelExport";
            labelExport.Size = new System.Drawing.Size(86, 13);
            labelExport.TabIndex = 13;
            labelExport.Text = "Export API Logon";
            labelExport.Click += new System.EventHandler(OnSaveApiLogon);
            // 
            // apiInfoTextBox
            // 
            apiInfoTextBox.Location = new System.Drawing.Point(102, 6);
            apiInfoTextBox.Name = "apiInfoTextBox";
            apiInfoTextBox.ReadOnly = true;
            apiInfoTextBox.Size = new System.Drawing.Size(388, 21);
            apiInfoTextBox.TabIndex = 12;
            // 
            // logonToEcommerceButton
            // 
            this.logonToEcommerceButton.Location = new System.Drawing.Point(102, 33);
            this.logonToEcommerceButton.Name = "logonToEcommerceButton";
            this.logonToEcommerceButton.Size = new System.Drawing.Size(136, 23);
            this.logonToEcommerceButton.TabIndex = 16;
            this.logonToEcommerceButton.Text = "Logon to Ecommerce";
            this.logonToEcommerceButton.UseVisualStyleBackColor = true;
            this.logonToEcommerceButton.Click += new System.EventHandler(this.OnConfigureApi);
            // 
            // ProStoresSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.logonToEcommerceButton);
            this.Controls.Add(labelImport);
            this.Controls.Add(labelApiUser);
            this.Controls.Add(labelExport);
            this.Controls.Add(apiInfoTextBox);
            this.Controls.Add(labelHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProStoresSettingsPanel";
            this.Size = new System.Drawing.Size(524, 109);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
