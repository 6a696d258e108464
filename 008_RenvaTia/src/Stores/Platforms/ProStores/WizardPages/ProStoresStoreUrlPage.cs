using System;
using System.Drawing;
using System.Net;
using System.Xml;
using Autofac;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using System.Windows.Forms;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.ProStores.WizardPages
{
    /// <summary>
    /// ProStores URL wizard page
    /// </summary>
    public class ProStoresStoreUrlPage : StoreSetupPageBase
    {
        /// <summary>
        /// Set only by a successful file import through the link; OnStepNext reads it to accept an
        /// empty URL.
        /// </summary>
        bool isConnected = false;
        private System.ComponentModel.IContainer components;
        private Label labelInfo;
        private Label labelStoreUrl;
        private TextBox storeUrl;
        private Label labelAutoLookup;
        private HyperlinkLabel linkAutoLookup;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresStoreUrlPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wizard is stepping next
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            string enteredUrl = storeUrl.Text.Trim();

            // If its not filled in, just alert them
            if (enteredUrl.Length == 0)
            {
                // Without a prior import, an empty URL blocks progress; after an import, the page
                // is left without any discovery.
                if (!isConnected)
                {
                    MessageHelper.ShowWarning(this, "You must fill in the URL to your ProStores store.");
                    e.SetPage(this);
                }

                return;
            }

            if (!enteredUrl.StartsWith("http://"))
            {
                enteredUrl = "http://" + enteredUrl;
            }

            ProStoresStoreEntity store = GetStore<ProStoresStoreEntity>();
            // Resetting first means a lookup that fails, or that returns no header, leaves
            // ApiEntryPoint empty and LoginMethod 0 rather than values from an earlier attempt.
            store.ApiEntryPoint = string.Empty;
            store.LoginMethod = 0;

            Cursor.Current = Cursors.WaitCursor;

            // The wait cursor set above stays in effect while the blocking web request runs.
            AutoDiscoverApiEntryPoint(e, enteredUrl, store);
        }

        /// <summary>
        /// Look up the API entry point of the store at the given url
        /// </summary>
        private void AutoDiscoverApiEntryPoint(WizardMovingEventArgs e, string enteredUrl, ProStoresStoreEntity store)
        {
            try
            {
                // The response is disposed when the block exits, including when a later step
                // throws.
                using (var response = WebRequest.Create(enteredUrl).GetResponse())
                {
                    // When the header is missing or empty, nothing is updated and the wizard moves
                    // on without a message.
                    string apiEntryPoint = response.Headers["X-BC-API-Entrypoint"];

                    // Autodiscovery was successful
                    if (!string.IsNullOrEmpty(apiEntryPoint))
                    {
                        // The scope is disposed after use, which ends the lifetime of the resolved
                        // web client.
                        using (var scope = ApplicationContainer.BeginScope())
                        {
                            XmlDocument accountInfo = scope.Resolve<ProStoresWebClient>().GetTokenDetails(apiEntryPoint);
                            ((ProStoresStoreConfigurer) StoreShipSettingsLookup.GetStoreType(store)).UpdateStoreSettings(apiEntryPoint, accountInfo);
                        }
                    }
                }
            }
            catch (ProStoresException ex)
            {
                MessageHelper.ShowError(this, "RenvaTia was unable to download the authorization code from your ProStores store: " + ex.Message);
                e.SetPage(this);
            }
            catch (UriFormatException)
            {
                MessageHelper.ShowError(this, "RenvaTia found your ProStores site, but appears to be misconfigured.");
                e.SetPage(this);
            }
            catch (Exception ex)
            {
                // Only errors classified as network errors are shown to the user. Anything else is
                // rethrown with its original stack trace.
                if (NetworkErrorClassifier.IsNetworkError(ex))
                {
                    MessageHelper.ShowError(this, "RenvaTia found your ProStores site, but was unable to determine your API permissions: " + ex.Message);
                    e.SetPage(this);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Autodetect link has been selected
        /// </summary>
        private void OnAutoLookupPermissions(object sender, EventArgs e)
        {
            // The page is passed as the owner for any dialog shown during the import.
            if (ProStoresSettingsPanel.ImportFromFile(GetStore<ProStoresStoreEntity>(), this))
            {
                // This must be set before NextPage, so that OnStepNext accepts an empty URL box.
                isConnected = true;
                MessageHelper.ShowWarning(this, "This ProStores store is already registered with RenvaTia and will not be prompted for authorization.");
                Wizard.NextPage();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; the container is released only
            // then and only if it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the layout of the page
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.labelStoreUrl = new Label();
            this.storeUrl = new TextBox();
            this.labelAutoLookup = new Label();
            this.linkAutoLookup = new HyperlinkLabel();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new Point(22, 14);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(484, 32);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "";
            // 
            // labelStoreUrl
            // 
            this.labelStoreUrl.AutoSize = true;
            this.labelStoreUrl.Location = new Point(36, 55);
            this.labelStoreUrl.Name = "labelStoreUrl";
            this.labelStoreUrl.Size = new Size(59, 13);
            this.labelStoreUrl.TabIndex = 2;
            this.labelStoreUrl.Text = "";
            // 
            // storeUrl
            // 
            this.storeUrl.Location = new Point(101, 52);
            this.storeUrl.Name = "storeUrl";
            this.storeUrl.Size = new Size(392, 21);
            this.storeUrl.TabIndex = 3;
            // 
            // labelAutoLookup
            // 
            this.labelAutoLookup.AutoSize = true;
            this.labelAutoLookup.ForeColor = SystemColors.GrayText;
            this.labelAutoLookup.Location = new Point(22, 97);
            this.labelAutoLookup.Name = "labelAutoLookup";
            this.labelAutoLookup.Size = new Size(397, 13);
            this.labelAutoLookup.TabIndex = 10;
            this.labelAutoLookup.Text = "";
            // 
            // linkAutoLookup
            // 
            this.linkAutoLookup.AutoSize = true;
            this.linkAutoLookup.Cursor = Cursors.Hand;
            this.linkAutoLookup.Font = new Font("", 8.25F, FontStyle.Underline);
            this.linkAutoLookup.ForeColor = Color.CornflowerBlue;
            this.linkAutoLookup.Location = new Point(416, 97);
            this.linkAutoLookup.Name = "linkAutoLookup";
            this.linkAutoLookup.Size = new Size(55, 13);
            this.linkAutoLookup.TabIndex = 11;
            this.linkAutoLookup.Text = "";
            this.linkAutoLookup.Click += new EventHandler(this.OnAutoLookupPermissions);
            // 
            // ProStoresStoreUrlPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelAutoLookup);
            this.Controls.Add(this.linkAutoLookup);
            this.Controls.Add(this.storeUrl);
            this.Controls.Add(this.labelStoreUrl);
            this.Controls.Add(this.labelInfo);
            this.Name = "ProStoresStoreUrlPage";
            this.Size = new Size(509, 267);
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
