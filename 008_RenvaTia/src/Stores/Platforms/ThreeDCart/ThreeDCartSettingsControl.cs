/*
 * Edits the connection settings of a 3DCart store in a WinForms panel. OnStoreSelected copies the
 * entity's URL and key into the text boxes and remembers the entity in a field. IsStoreAvailable
 * checks the typed values, writes them back to the entity and, only when those two fields changed,
 * checks them against 3DCart: through the REST client for REST stores, or through the other client
 * plus a status sync for the rest. For non-REST stores a migration panel appears; its Upgrade
 * button needs the field set by OnStoreSelected, so the store must be selected first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.ThreeDCart.RestApi;
using log4net;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// UserControl for editing 3DCart specific store information
    /// </summary>
    public class ThreeDCartSettingsControl : StoreManagementControl
    {
        /// <summary>
        /// Shared by every instance; records failed credential checks along with their exceptions.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ThreeDCartSettingsControl));

        /// <summary>
        /// Set by OnStoreSelected and later read by the Upgrade handler, which has no store
        /// argument of its own.
        /// </summary>
        ThreeDCartStoreEntity store;

        private System.ComponentModel.IContainer components;
        private TextBox textSecureKey;
        private Label labelSecureKey;
        private TextBox textStoreURL;
        private Label labelStoreUrl;
        private Label labelInstructions;
        private Label labelStoreUrlExample;
        private Label labelChangeAPIAccessRights;
        private HyperlinkLabel linkChangeAPIAccessRights;
        private Button buttonUpgrade;
        private TextBox textAppKey;
        private Label labelMigration;
        private Label labelAppKey;
        private Panel panelMigrationLink;
        private HyperlinkLabel linkDefine3DCartRESTApplication;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the user-entered data for the Store into the user interface controls
        /// </summary>
        /// <param name="genericStore">The store.</param>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            base.OnStoreSelected(genericStore);

            // Throws for a null or non-3DCart entity before any control is touched.
            ThreeDCartStoreEntity store = ValidateStore(genericStore);

            textStoreURL.Text = store.StoreUrl;
            textSecureKey.Text = store.ApiUserKey;

            ThreeDCartAccountSettings accountSettings = new ThreeDCartAccountSettings(store);
            // The link's address is built from the store, but the two lines below hide the link
            // and its label in every case.
            linkChangeAPIAccessRights.Url = accountSettings.Create();

            this.store = store;

            labelChangeAPIAccessRights.Visible = false;
            linkChangeAPIAccessRights.Visible = false;

            // The panel starts hidden in the designer, so only non-REST stores see the upgrade
            // option.
            if (!store.RestUser)
            {
                panelMigrationLink.Visible = true;
            }
        }

        /// <summary>
        /// Save the user-entered data for the Store from the user interface controls into the entity.
        /// </summary>
        /// <param name="genericStore">The store.</param>
        public override bool IsStoreAvailable(StoreEntity genericStore)
        {
            // Both values are read before the test below, so a blank URL and a bad key each show
            // their own error.
            string storeUrl = GetStoreUrl();
            string secureKey = GetSecureKey(textSecureKey.Text);

            // Both helpers return an empty string on failure, after they have already shown an
            // error, so the entity is left as it was.
            if (storeUrl == string.Empty || secureKey == string.Empty)
            {
                return false;
            }

            ThreeDCartStoreEntity store = ValidateStore(genericStore);
            store.StoreUrl = storeUrl;
            store.ApiUserKey = secureKey;

            // Only the URL and key fields count; changes to other fields skip the remote check.
            if (HasChangedCredentials(store))
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (store.RestUser)
                    {
                        // Validate the store with the REST API
                        using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                        {
                            // TypedParameter hands the entity to the client's constructor;
                            // disposing the scope frees the resolved client once Initialize
                            // returns.
                            lifetimeScope.Resolve<IThreeDCartRestClient>(TypedParameter.From(store)).Initialize();
                        }
                    }
                    else
                    {
                        // A ThreeDCartException from the client or from the status sync below is
                        // caught further down and counts as failed credentials.
                        ThreeDCartClient client = new ThreeDCartClient(store, null);
                        client.Disconnect();

                        ThreeDCartStatusCodeProvider statusCodeProvider = new ThreeDCartStatusCodeProvider(store);
                        statusCodeProvider.SyncStatuses();
                    }
                }
                catch (ThreeDCartException ex)
                {
                    log.Error(EditingResources.ThreeDCartEditForm_SaveToEntity_Failed, ex);
                    MessageHelper.ShowError(this, EditingResources.ThreeDCartEditForm_SaveToEntity_Failed);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns store url from textbox with validation
        /// </summary>
        private string GetStoreUrl()
        {
            string storeUrl = textStoreURL.Text.Trim();

            if (string.IsNullOrWhiteSpace(storeUrl))
            {
                MessageHelper.ShowError(this, "3D Cart Store URL is required.");
                return string.Empty;
            }

            if (storeUrl.IndexOf(Uri.SchemeDelimiter) == -1)
            {
                storeUrl = string.Format("https://{0}", storeUrl);
            }

            if (!Uri.IsWellFormedUriString(storeUrl, UriKind.Absolute))
            {
                MessageHelper.ShowError(this, "A valid 3D Cart Store URL is required.");
                return string.Empty;
            }

            return storeUrl;
        }

        /// <summary>
        /// Returns secure key from textbox with validation
        /// </summary>
        private string GetSecureKey(string value)
        {
            // Used for both the secure key box and the application key box, so both follow the
            // same 32-character rule.
            string apiUserKey = value.Trim();

            if (string.IsNullOrWhiteSpace(apiUserKey))
            {
                MessageHelper.ShowError(this, "3D Cart API Account Key is required.");
                return string.Empty;
            }

            // ThreeDCart API user keys are 32 character strings
            if (apiUserKey.Length != 32)
            {
                MessageHelper.ShowError(this, "A valid 3D Cart API Account Key is 32 characters.");
                return string.Empty;
            }

            return apiUserKey;
        }

        /// <summary>
        /// Determines if the current store's properties have been changed
        /// </summary>
        protected bool HasChangedCredentials(ThreeDCartStoreEntity store)
        {
            // Relies on the entity's own change tracking, so setting a field to the value it
            // already holds may not count as a change.
            return store.Fields[(int) ThreeDCartStoreFieldIndex.StoreUrl].IsChanged ||
                   store.Fields[(int) ThreeDCartStoreFieldIndex.ApiUserKey].IsChanged;
        }

        /// <summary>
        /// Returns the 3DCart Store portion of the generic store with validation
        /// </summary>
        /// <exception cref="ArgumentException">genericStore</exception>
        private static ThreeDCartStoreEntity ValidateStore(StoreEntity genericStore)
        {
            ThreeDCartStoreEntity store = genericStore as ThreeDCartStoreEntity;

            // Also true for a null argument, since null is never a ThreeDCartStoreEntity.
            if (genericStore is ThreeDCartStoreEntity == false)
            {
                throw new ArgumentException("A Store entity type of ThreeDCartStoreEntity was expected.");
            }

            return store;
        }

        /// <summary>
        /// Runs only from the migration panel, which is shown for non-REST stores.
        /// </summary>
        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            // Reuses the secure key rules, so a blank key or one that isn't 32 characters stops
            // the upgrade after an error message.
            string appKey = GetSecureKey(textAppKey.Text);

            if (appKey == string.Empty)
            {
                return;
            }

            string linkMessage =
                "This store will be upgraded to use the 3DCart REST API." + Environment.NewLine + Environment.NewLine +
                "In the next step, you will need to enter an application key into RenvaTia" + Environment.NewLine + Environment.NewLine +
                "Before you can upgrade, you must first have permissions in 3DCart to declare an application key." + Environment.NewLine + Environment.NewLine +
                "Are you sure you want to continue?";

            if (MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, linkMessage) == DialogResult.Yes)
            {
                // Both values are set before Initialize so that the REST client is built from the
                // new mode and key.
                store.RestUser = true;
                store.ApiUserKey = appKey;

                try
                {
                    using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                    {
                        lifetimeScope.Resolve<IThreeDCartRestClient>(TypedParameter.From(store)).Initialize();
                    }
                }
                catch (Exception ex)
                {
                    log.Error(EditingResources.ThreeDCartEditForm_SaveToEntity_Failed, ex);
                    MessageHelper.ShowError(this, EditingResources.ThreeDCartEditForm_SaveToEntity_Failed);
                    return;
                }

                // Copies the key into the secure key box because IsStoreAvailable reads from the
                // text boxes, not from the entity.
                textSecureKey.Text = textAppKey.Text;
                // Writes the trimmed URL and key back into the entity; its result is ignored, so
                // the save below runs either way.
                IsStoreAvailable(store);

                panelMigrationLink.Visible = false;
                // Saved only once the REST check has passed and the panel is hidden.
                StoreLookup.SaveStore(store);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts that need disposing; it may be null when
            // there are none.
            if (disposing && components != null)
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
            this.textSecureKey = new System.Windows.Forms.TextBox();
            this.labelSecureKey = new System.Windows.Forms.Label();
            this.textStoreURL = new System.Windows.Forms.TextBox();
            this.labelStoreUrl = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.labelStoreUrlExample = new System.Windows.Forms.Label();
            this.labelChangeAPIAccessRights = new System.Windows.Forms.Label();
            this.linkChangeAPIAccessRights = new HyperlinkLabel();
            this.buttonUpgrade = new System.Windows.Forms.Button();
            this.textAppKey = new System.Windows.Forms.TextBox();
            this.labelMigration = new System.Windows.Forms.Label();
            this.labelAppKey = new System.Windows.Forms.Label();
            this.panelMigrationLink = new System.Windows.Forms.Panel();
            this.linkDefine3DCartRESTApplication = new HyperlinkLabel();
            this.panelMigrationLink.SuspendLayout();
            this.SuspendLayout();
            //
            // textSecureKey
            //
            this.textSecureKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textSecureKey.Location = new System.Drawing.Point(97, 77);
            this.textSecureKey.Name = "textSecureKey";
            this.textSecureKey.Size = new System.Drawing.Size(334, 21);
            this.textSecureKey.TabIndex = 19;
            //
            // labelSecureKey
            //
            this.labelSecureKey.AutoSize = true;
            this.labelSecureKey.Location = new System.Drawing.Point(31, 80);
            this.labelSecureKey.Name = "labelSecureKey";
            this.labelSecureKey.Size = new System.Drawing.Size(60, 13);
            this.labelSecureKey.TabIndex = 18;
            this.labelSecureKey.Text = "Secure Key:";
            this.labelSecureKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textStoreURL
            //
            this.textStoreURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textStoreURL.Location = new System.Drawing.Point(97, 31);
            this.textStoreURL.Name = "textStoreURL";
            this.textStoreURL.Size = new System.Drawing.Size(334, 21);
            this.textStoreURL.TabIndex = 17;
            //
            // labelStoreUrl
            //
            this.labelStoreUrl.AutoSize = true;
            this.labelStoreUrl.Location = new System.Drawing.Point(32, 34);
            this.labelStoreUrl.Name = "labelStoreUrl";
            this.labelStoreUrl.Size = new System.Drawing.Size(59, 13);
            this.labelStoreUrl.TabIndex = 16;
            this.labelStoreUrl.Text = "Store URL:";
            this.labelStoreUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelInstructions
            //
            this.labelInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(3, 6);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(327, 13);
            this.labelInstructions.TabIndex = 15;
            this.labelInstructions.Text = "Enter the following information about your 3DCart store:";
            //
            // labelStoreUrlExample
            //
            this.labelStoreUrlExample.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelStoreUrlExample.ForeColor = System.Drawing.Color.DimGray;
            this.labelStoreUrlExample.Location = new System.Drawing.Point(95, 53);
            this.labelStoreUrlExample.Name = "labelStoreUrlExample";
            this.labelStoreUrlExample.Size = new System.Drawing.Size(334, 17);
            this.labelStoreUrlExample.TabIndex = 21;
            this.labelStoreUrlExample.Text = "(Example: https://www.yourstore.example)";
            //
            // labelChangeAPIAccessRights
            //
            this.labelChangeAPIAccessRights.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelChangeAPIAccessRights.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelChangeAPIAccessRights.Location = new System.Drawing.Point(94, 101);
            this.labelChangeAPIAccessRights.Name = "labelChangeAPIAccessRights";
            this.labelChangeAPIAccessRights.Size = new System.Drawing.Size(216, 13);
            this.labelChangeAPIAccessRights.TabIndex = 22;
            this.labelChangeAPIAccessRights.Text = "To change the API access rights:";
            //
            // linkChangeAPIAccessRights
            //
            this.linkChangeAPIAccessRights.AutoSize = true;
            this.linkChangeAPIAccessRights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkChangeAPIAccessRights.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkChangeAPIAccessRights.ForeColor = System.Drawing.Color.Blue;
            this.linkChangeAPIAccessRights.Location = new System.Drawing.Point(265, 101);
            this.linkChangeAPIAccessRights.Name = "linkChangeAPIAccessRights";
            this.linkChangeAPIAccessRights.Size = new System.Drawing.Size(55, 13);
            this.linkChangeAPIAccessRights.TabIndex = 24;
            this.linkChangeAPIAccessRights.Text = "Click here";
            this.linkChangeAPIAccessRights.Url = "https://help.example/3dcart/access-rights";
            //
            // buttonUpgrade
            //
            this.buttonUpgrade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonUpgrade.Location = new System.Drawing.Point(331, 47);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Size = new System.Drawing.Size(100, 23);
            this.buttonUpgrade.TabIndex = 25;
            this.buttonUpgrade.Text = "Upgrade";
            this.buttonUpgrade.UseVisualStyleBackColor = true;
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            //
            // textAppKey
            //
            this.textAppKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textAppKey.Location = new System.Drawing.Point(97, 48);
            this.textAppKey.Name = "textAppKey";
            this.textAppKey.Size = new System.Drawing.Size(223, 21);
            this.textAppKey.TabIndex = 26;
            //
            // labelMigration
            //
            this.labelMigration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMigration.Location = new System.Drawing.Point(3, 3);
            this.labelMigration.Name = "labelMigration";
            this.labelMigration.Size = new System.Drawing.Size(428, 41);
            this.labelMigration.TabIndex = 27;
            this.labelMigration.Text = "This store uses the older 3DCart API. Enter an application key to upgrade it to the REST API.";
            //
            // labelAppKey
            //
            this.labelAppKey.AutoSize = true;
            this.labelAppKey.Location = new System.Drawing.Point(7, 52);
            this.labelAppKey.Name = "labelAppKey";
            this.labelAppKey.Size = new System.Drawing.Size(84, 13);
            this.labelAppKey.TabIndex = 29;
            this.labelAppKey.Text = "Application Key:";
            this.labelAppKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // panelMigrationLink
            //
            this.panelMigrationLink.Controls.Add(this.linkDefine3DCartRESTApplication);
            this.panelMigrationLink.Controls.Add(this.textAppKey);
            this.panelMigrationLink.Controls.Add(this.buttonUpgrade);
            this.panelMigrationLink.Controls.Add(this.labelMigration);
            this.panelMigrationLink.Controls.Add(this.labelAppKey);
            this.panelMigrationLink.Location = new System.Drawing.Point(0, 117);
            this.panelMigrationLink.Name = "panelMigrationLink";
            this.panelMigrationLink.Size = new System.Drawing.Size(440, 89);
            this.panelMigrationLink.TabIndex = 33;
            this.panelMigrationLink.Visible = false;
            //
            // linkDefine3DCartRESTApplication
            //
            this.linkDefine3DCartRESTApplication.AutoSize = true;
            this.linkDefine3DCartRESTApplication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkDefine3DCartRESTApplication.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkDefine3DCartRESTApplication.ForeColor = System.Drawing.Color.Blue;
            this.linkDefine3DCartRESTApplication.Location = new System.Drawing.Point(58, 29);
            this.linkDefine3DCartRESTApplication.Name = "linkDefine3DCartRESTApplication";
            this.linkDefine3DCartRESTApplication.Size = new System.Drawing.Size(55, 13);
            this.linkDefine3DCartRESTApplication.TabIndex = 33;
            this.linkDefine3DCartRESTApplication.Text = "Click here";
            this.linkDefine3DCartRESTApplication.Url = "https://help.example/3dcart/rest-application";
            //
            // ThreeDCartSettingsControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMigrationLink);
            this.Controls.Add(this.linkChangeAPIAccessRights);
            this.Controls.Add(this.labelChangeAPIAccessRights);
            this.Controls.Add(this.labelStoreUrlExample);
            this.Controls.Add(this.textSecureKey);
            this.Controls.Add(this.labelSecureKey);
            this.Controls.Add(this.textStoreURL);
            this.Controls.Add(this.labelStoreUrl);
            this.Controls.Add(this.labelInstructions);
            this.Name = "ThreeDCartSettingsControl";
            this.Size = new System.Drawing.Size(440, 208);
            this.panelMigrationLink.ResumeLayout(false);
            this.panelMigrationLink.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
