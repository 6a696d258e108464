/*
 * Edits the eBay settings of one store. LoadStore copies the two checkbox states from the store,
 * clones the store into `entity`, and fills the PayPal fields, the order-combining picker and the
 * two shipping combos. The profile button opens a dialog on that clone and then redraws the PayPal
 * fields. SaveStore checks the input, then writes the clone's PayPal fields and the checkbox,
 * picker and combo values back to the store it is given. LoadStore must run first, because the
 * profile button and SaveStore both read `entity`.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Ebay.OrderCombining;
using RenvaTia.Stores.Platforms.PayPal;

namespace RenvaTia.Stores.Platforms.Ebay
{
    public class EbayStoreSettingsControl2 : StoreCleanupTask
    {
        /// <summary>
        /// Set by LoadStore from EntityCollectionHelper.Clone and null before that. The PayPal
        /// dialog edits this object, and SaveStore copies its credential fields onto the store
        /// passed in.
        /// </summary>
        private EbayStoreEntity entity;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox enableApiPolling;
        private System.Windows.Forms.Panel apiPanel;
        private System.Windows.Forms.Button paypalProfileButton;
        private System.Windows.Forms.TextBox paypalApiUser;
        private System.Windows.Forms.TextBox paypalApiPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PaymentMethodPicker ctrlOrderCombining;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox internationalService;
        private System.Windows.Forms.ComboBox domesticService;
        private System.Windows.Forms.Label internationalServiceLabel;
        private System.Windows.Forms.Label domesticServiceLabel;
        private RenvaTia.UI.Controls.SectionHeader helpDomesticSelection;
        private RenvaTia.UI.Controls.SectionHeader helpInternationalSelection;
        private System.Windows.Forms.CheckBox cbDownloadOlder;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayStoreSettingsControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the control with the given store
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // A null store or a store that is not an eBay store throws instead of loading.
            EbayStoreEntity ebayStore = store as EbayStoreEntity;
            if (ebayStore == null)
            {
                throw new InvalidOperationException();
            }

            enableApiPolling.Checked = ebayStore.DownloadPayPalDetails;
            cbDownloadOlder.Checked = ebayStore.DownloadOlderOrders;

            // Cloned before LoadPayPalApiCredentials, which reads its values from this field.
            entity = EntityCollectionHelper.Clone(ebayStore);

            // Set directly because assigning Checked raises CheckedChanged only when the value
            // changes. If the box was already unchecked and stays unchecked,
            // OnChangePollPayPalDetails would not run.
            apiPanel.Enabled = enableApiPolling.Checked;

            LoadPayPalApiCredentials();

            ctrlOrderCombining.LoadFromStore(ebayStore);

            LoadShipmentServices(ebayStore);
        }

        /// <summary>
        /// Load the combo boxes with shipment services
        /// </summary>
        private void LoadShipmentServices(EbayStoreEntity ebayStore)
        {
            // Setup the international combo
            internationalService.ValueMember = "Code";
            internationalService.DisplayMember = "Description";
            // Both combos are bound to GetLookupEntries, so they offer the same codes. The Code of
            // each entry is what gets stored.
            internationalService.DataSource = EbayLookups.GetLookupEntries();

            // Setup the domestic combo
            domesticService.ValueMember = "Code";
            domesticService.DisplayMember = "Description";
            domesticService.DataSource = EbayLookups.GetLookupEntries();

            // An empty stored code selects the first entry. Otherwise the combo selects by Code.
            // If the code is not in the list, the combo has no selection, and SaveStore then
            // writes "".
            if (ebayStore.DomesticShippingService.Length == 0)
            {
                domesticService.SelectedIndex = 0;
            }
            else
            {
                domesticService.SelectedValue = ebayStore.DomesticShippingService;
            }

            if (ebayStore.InternationalShippingService.Length == 0)
            {
                internationalService.SelectedIndex = 0;
            }
            else
            {
                internationalService.SelectedValue = ebayStore.InternationalShippingService;
            }
        }

        /// <summary>
        /// Load PayPal API credentials from the entity
        /// </summary>
        private void LoadPayPalApiCredentials()
        {
            // The stored number is cast to the credential enum.
            PayPalCredentialType credentialType = (PayPalCredentialType) entity.PayPalApiCredentialType;

            // Update the appearance of the PayPal UI bits, depending on which credential type is in effect
            if (credentialType == PayPalCredentialType.Signature)
            {
                // The read-only box shows a placeholder naming the kind of secret in use, not the
                // secret itself.
                paypalApiPassword.Text = "Password";
            }
            else if (credentialType == PayPalCredentialType.Certificate)
            {
                paypalApiPassword.Text = "Your private key";
            }
            else
            {
                paypalApiPassword.Text = "";
            }

            // Set the values to display
            paypalApiUser.Text = entity.PayPalApiUserName;
        }

        /// <summary>
        /// Save the user entered data to the entity
        /// </summary>
        public override bool SaveStore(StoreEntity store)
        {
            EbayStoreEntity ebayStore = store as EbayStoreEntity;
            if (ebayStore == null)
            {
                throw new InvalidOperationException();
            }

            // The username is read from the clone, which only the profile dialog changes.
            // Returning false here happens before any assignment, so the store is left unchanged.
            if (enableApiPolling.Checked && entity.PayPalApiUserName.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please enter your PayPal API username.");
                return false;
            }

            // The credential values come from the clone, not from the text boxes, which only show
            // placeholders.
            ebayStore.PayPalApiCertificate = entity.PayPalApiCertificate;
            ebayStore.PayPalApiCredentialType = entity.PayPalApiCredentialType;
            ebayStore.PayPalApiPassword = entity.PayPalApiPassword;
            ebayStore.PayPalApiSignature = entity.PayPalApiSignature;
            ebayStore.PayPalApiUserName = entity.PayPalApiUserName;
            ebayStore.DownloadPayPalDetails = enableApiPolling.Checked;
            ebayStore.DownloadOlderOrders = cbDownloadOlder.Checked;

            ctrlOrderCombining.SaveToStore(ebayStore);

            // With no selection, an empty string is stored. LoadShipmentServices maps that back to
            // the first entry.
            ebayStore.DomesticShippingService = domesticService.SelectedValue == null ? "" : (string) domesticService.SelectedValue;
            ebayStore.InternationalShippingService = internationalService.SelectedValue == null ? "" : (string) internationalService.SelectedValue;

            return true;
        }

        /// <summary>
        /// Toggling the enable api polling checkbox
        /// </summary>
        private void OnChangePollPayPalDetails(object sender, System.EventArgs e)
        {
            // The credential panel can be used only while PayPal downloading is checked.
            apiPanel.Enabled = enableApiPolling.Checked;
        }

        /// <summary>
        /// Clicking the PayPal profile button
        /// </summary>
        private void OnClickProfileButton(object sender, System.EventArgs e)
        {
            // The wrapper gives the dialog access to the clone's PayPalApi fields.
            using (PayPalAccountDialog dlg = new PayPalAccountDialog(new PayPalCredentialWrapper(entity, "PayPalApi")))
            {
                dlg.ShowDialog(this);
                // Reloads after the dialog closes, whatever its result, so the shown username and
                // placeholder match the clone.
                LoadPayPalApiCredentials();
            }
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.enableApiPolling = new System.Windows.Forms.CheckBox();
            this.apiPanel = new System.Windows.Forms.Panel();
            this.paypalProfileButton = new System.Windows.Forms.Button();
            this.paypalApiUser = new System.Windows.Forms.TextBox();
            this.paypalApiPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.internationalService = new ComboBox();
            this.domesticService = new ComboBox();
            this.internationalServiceLabel = new System.Windows.Forms.Label();
            this.domesticServiceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ctrlOrderCombining = new RenvaTia.Stores.Platforms.Ebay.OrderCombining.PaymentMethodPicker();
            this.helpDomesticSelection = new RenvaTia.UI.Controls.SectionHeader();
            this.helpInternationalSelection = new RenvaTia.UI.Controls.SectionHeader();
            this.cbDownloadOlder = new System.Windows.Forms.CheckBox();
            this.apiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // enableApiPolling
            // 
            this.enableApiPolling.AutoSize = true;
            this.enableApiPolling.Location = new System.Drawing.Point(23, 51);
            this.enableApiPolling.Name = "enableApiPolling";
            this.enableApiPolling.Size = new System.Drawing.Size(268, 17);
            this.enableApiPolling.TabIndex = 2;
            this.enableApiPolling.Text = "Download pay pal information for eBay orders.";
            this.enableApiPolling.UseVisualStyleBackColor = true;
            this.enableApiPolling.CheckedChanged += new System.EventHandler(this.OnChangePollPayPalDetails);
            // 
            // apiPanel
            // 
            this.apiPanel.Controls.Add(this.paypalProfileButton);
            this.apiPanel.Controls.Add(this.paypalApiUser);
            this.apiPanel.Controls.Add(this.paypalApiPassword);
            this.apiPanel.Controls.Add(this.label3);
            this.apiPanel.Controls.Add(this.label4);
            this.apiPanel.Location = new System.Drawing.Point(42, 74);
            this.apiPanel.Name = "apiPanel";
            this.apiPanel.Size = new System.Drawing.Size(393, 57);
            this.apiPanel.TabIndex = 8;
            // 
            // paypalProfileButton
            // 
            this.paypalProfileButton.Location = new System.Drawing.Point(301, 3);
            this.paypalProfileButton.Name = "paypalProfileButton";
            this.paypalProfileButton.Size = new System.Drawing.Size(84, 23);
            this.paypalProfileButton.TabIndex = 12;
            this.paypalProfileButton.Text = "Profile...";
            this.paypalProfileButton.UseVisualStyleBackColor = true;
            this.paypalProfileButton.Click += new System.EventHandler(this.OnClickProfileButton);
            // 
            // paypalApiUser
            // 
            this.paypalApiUser.Location = new System.Drawing.Point(101, 30);
            this.paypalApiUser.Name = "paypalApiUser";
            this.paypalApiUser.ReadOnly = true;
            this.paypalApiUser.Size = new System.Drawing.Size(194, 21);
            this.paypalApiUser.TabIndex = 11;
            // 
            // paypalApiPassword
            // 
            this.paypalApiPassword.Location = new System.Drawing.Point(101, 3);
            this.paypalApiPassword.Name = "paypalApiPassword";
            this.paypalApiPassword.ReadOnly = true;
            this.paypalApiPassword.Size = new System.Drawing.Size(194, 21);
            this.paypalApiPassword.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Username";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "PayPal Credentials";
            // 
            // internationalService
            // 
            this.internationalService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.internationalService.FormattingEnabled = true;
            this.internationalService.Location = new System.Drawing.Point(189, 319);
            this.internationalService.Name = "internationalService";
            this.internationalService.Size = new System.Drawing.Size(238, 21);
            this.internationalService.TabIndex = 16;
            // 
            // domesticService
            // 
            this.domesticService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domesticService.FormattingEnabled = true;
            this.domesticService.Location = new System.Drawing.Point(189, 292);
            this.domesticService.Name = "domesticService";
            this.domesticService.Size = new System.Drawing.Size(238, 21);
            this.domesticService.TabIndex = 15;
            // 
            // internationalServiceLabel
            // 
            this.internationalServiceLabel.AutoSize = true;
            this.internationalServiceLabel.Location = new System.Drawing.Point(29, 322);
            this.internationalServiceLabel.Name = "internationalServiceLabel";
            this.internationalServiceLabel.Size = new System.Drawing.Size(154, 13);
            this.internationalServiceLabel.TabIndex = 14;
            this.internationalServiceLabel.Text = "International Shipping Service";
            // 
            // domesticServiceLabel
            // 
            this.domesticServiceLabel.AutoSize = true;
            this.domesticServiceLabel.Location = new System.Drawing.Point(48, 295);
            this.domesticServiceLabel.Name = "domesticServiceLabel";
            this.domesticServiceLabel.Size = new System.Drawing.Size(135, 13);
            this.domesticServiceLabel.TabIndex = 13;
            this.domesticServiceLabel.Text = "Domestic Shipping Service";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Related eBay Accounts";
            // 
            // ctrlOrderCombining
            // 
            this.ctrlOrderCombining.Location = new System.Drawing.Point(42, 178);
            this.ctrlOrderCombining.Name = "ctrlOrderCombining";
            this.ctrlOrderCombining.Size = new System.Drawing.Size(385, 108);
            this.ctrlOrderCombining.TabIndex = 11;            
            // 
            // helpDomesticSelection
            // 
            this.helpDomesticSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.helpDomesticSelection.Location = new System.Drawing.Point(0, 137);
            this.helpDomesticSelection.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.helpDomesticSelection.Name = "helpDomesticSelection";
            this.helpDomesticSelection.Size = new System.Drawing.Size(564, 22);
            this.helpDomesticSelection.TabIndex = 12;
            this.helpDomesticSelection.Text = "These precise shipping services are used when exporting eBay orders to Ship.  The services are listed as choices when doing manual shipments.";
            // 
            // helpInternationalSelection
            // 
            this.helpInternationalSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.helpInternationalSelection.Location = new System.Drawing.Point(0, 0);
            this.helpInternationalSelection.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.helpInternationalSelection.Name = "helpInternationalSelection";
            this.helpInternationalSelection.Size = new System.Drawing.Size(564, 22);
            this.helpInternationalSelection.TabIndex = 17;
            this.helpInternationalSelection.Text = "These precise shipping services are used when exporting eBay orders to RenvaTia." +
    "  The services are listed as choices when doing manual shipments.";
            // 
            // cbDownloadOlder
            // 
            this.cbDownloadOlder.AutoSize = true;
            this.cbDownloadOlder.Location = new System.Drawing.Point(23, 28);
            this.cbDownloadOlder.Name = "cbDownloadOlder";
            this.cbDownloadOlder.Size = new System.Drawing.Size(146, 17);
            this.cbDownloadOlder.TabIndex = 18;
            this.cbDownloadOlder.Text = "Download recent orders";
            this.cbDownloadOlder.UseVisualStyleBackColor = true;
            // 
            // EbayStoreSettingsControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDownloadOlder);
            this.Controls.Add(this.helpInternationalSelection);
            this.Controls.Add(this.internationalService);
            this.Controls.Add(this.helpDomesticSelection);
            this.Controls.Add(this.domesticService);
            this.Controls.Add(this.internationalServiceLabel);
            this.Controls.Add(this.apiPanel);
            this.Controls.Add(this.domesticServiceLabel);
            this.Controls.Add(this.enableApiPolling);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ctrlOrderCombining);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MinimumSize = new System.Drawing.Size(564, 262);
            this.Name = "EbayStoreSetupUserControl";
            this.Size = new System.Drawing.Size(564, 350);
            this.apiPanel.ResumeLayout(false);
            this.apiPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
