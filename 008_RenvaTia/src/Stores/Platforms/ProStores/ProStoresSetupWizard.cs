/*
 * Runs a Windows Forms wizard that configures the ProStores store entity given to the constructor.
 * Its pages run in this order: private-app instructions, access-token entry, app authorization,
 * then completion. The token page uses the entered token to fetch store information through a
 * scoped web client, then hands the result to the store's configurer; a ProStoresException keeps
 * the user on that page. The authorization panel's Authorized event sets a flag, and the connect
 * page checks that flag before letting the user advance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Properties;
using RenvaTia.UI.Wizard;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// Wizard used to setup a new ProStores Store
    /// </summary>
    public class ProStoresSetupWizard : WizardForm
    {
        /// <summary>
        /// The entity being configured, set once in the constructor and later used to look up its
        /// configurer.
        /// </summary>
        ProStoresStoreEntity store;
        /// <summary>
        /// Only the panel's Authorized event sets this; until it does, the connect page refuses to
        /// advance.
        /// </summary>
        bool isProStoresAppConnected;

        private System.ComponentModel.IContainer components;
        private WizardPage wizardPageAccountInfo;
        private WizardPage wizardPageAppConnect;
        private TextBox accessToken;
        private Label labelAccessToken;
        private Label labelAccountInfo;
        private WizardPage wizardPageComplete;
        private Label labelComplete;
        private PictureBox pictureComplete;
        private WizardPage wizardPagePrivateApp;
        private Label labelPrivateAppInfo;
        private Label labelPrivateAppNote;
        private Label labelAppConnect;
        private ProStoresAuthenticationPanel authenticationPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresSetupWizard(ProStoresStoreEntity storeEntity)
        {
            InitializeComponent();

            this.store = storeEntity;

            if (storeEntity.LoginMethod == 1)
            {
                Pages.Add(wizardPagePrivateApp);
            }

            // Must follow InitializeComponent, which creates the panel.
            authenticationPanel.SetStore(storeEntity);
        }


        /// <summary>
        /// The user is moving through the wizard
        /// </summary>
        void OnStepNextAccountInfo(object sender, WizardMovingEventArgs e)
        {
            string token = this.accessToken.Text.Trim();

            // Because of the Trim, a token of only spaces counts as empty; SetPage(CurrentPage)
            // cancels the move and keeps the user here.
            if (token.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please enter your access token.");

                e.SetPage(this.CurrentPage);
                return;
            }

            // Test the current setttings of what's entered in the window by getting the store information.        
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The scope owns the resolved web client and is disposed once the fetched XML and
                // the token have been passed to the configurer.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    XmlDocument storeInfo = scope.Resolve<ProStoresWebClient>().GetStoreInformation(token);

                    ((ProStoresStoreConfigurer) StoreShipSettingsLookup.GetStoreType(this.store)).UpdateStoreInformation(token, storeInfo);
                }
            }
            catch (ProStoresException ex)
            {
                // The move is cancelled after the service's message is shown; any exception of
                // another type escapes this handler.
                MessageHelper.ShowError(this, "Please enter your access token." + ex.Message);

                e.SetPage(this.CurrentPage);
            }
        }

        /// <summary>
        /// Continue past the private app step
        /// </summary>
        private void OnAppConnectLoginComplete(object sender, EventArgs e)
        {
            isProStoresAppConnected = true;
            ShowWizardButtons(false);
            // Disabling the panel stops a second authorization after the first one succeeds.
            authenticationPanel.Enabled = false;
        }

        /// <summary>
        /// The wizard is about to move on, but we want to check to make sure the user has connected the app at ProStores
        /// </summary>
        void OnStepNextPrivateApp(object sender, WizardMovingEventArgs e)
        {
            // This handler is attached to the connect page, so it blocks leaving that page until
            // the panel has reported authorization.
            if (!isProStoresAppConnected)
            {
                MessageHelper.ShowInformation(this, "The app has not been connected yet.");
                e.SetPage(this.CurrentPage);
            }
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProStoresSetupWizard));
            this.wizardPageAccountInfo = new WizardPage();
            this.accessToken = new TextBox();
            this.labelAccessToken = new Label();
            this.labelAccountInfo = new Label();
            this.wizardPageAppConnect = new WizardPage();
            this.wizardPageComplete = new WizardPage();
            this.labelComplete = new Label();
            this.pictureComplete = new PictureBox();
            this.wizardPagePrivateApp = new WizardPage();
            this.labelPrivateAppNote = new Label();
            this.labelPrivateAppInfo = new Label();
            this.labelAppConnect = new Label();
            this.authenticationPanel = new ProStoresAuthenticationPanel();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize) this.pictureBox).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPageAccountInfo.SuspendLayout();
            this.wizardPageAppConnect.SuspendLayout();
            this.wizardPageComplete.SuspendLayout();
            ((ISupportInitialize) this.pictureComplete).BeginInit();
            this.wizardPagePrivateApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // next
            // 
            this.next.Location = new Point(373, 360);
            // 
            // cancel
            // 
            this.cancel.Location = new Point(454, 360);
            // 
            // back
            // 
            this.back.Location = new Point(292, 360);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.wizardPageAppConnect);
            this.mainPanel.Size = new Size(541, 288);
            // 
            // etchedLine
            // 
            this.etchedLine.Location = new Point(0, 350);
            this.etchedLine.Size = new Size(545, 2);
            // 
            // pictureBox
            // 
            this.pictureBox.Image = Resources.server_id_card;
            this.pictureBox.Location = new Point(488, 3);
            // 
            // topPanel
            // 
            this.topPanel.Size = new Size(541, 56);
            // 
            // wizardPageAccountInfo
            // 
            this.wizardPageAccountInfo.Controls.Add(this.accessToken);
            this.wizardPageAccountInfo.Controls.Add(this.labelAccessToken);
            this.wizardPageAccountInfo.Controls.Add(this.labelAccountInfo);
            this.wizardPageAccountInfo.Description = "Enter the information RenvaTia needs to connect to your store.";
            this.wizardPageAccountInfo.Dock = DockStyle.Fill;
            this.wizardPageAccountInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.wizardPageAccountInfo.Location = new Point(0, 0);
            this.wizardPageAccountInfo.Name = "wizardPageAccountInfo";
            this.wizardPageAccountInfo.Size = new Size(541, 288);
            this.wizardPageAccountInfo.TabIndex = 0;
            this.wizardPageAccountInfo.Title = "Account Information";
            this.wizardPageAccountInfo.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccountInfo));
            // 
            // accessToken
            // 
            this.accessToken.Location = new Point(116, 45);
            this.accessToken.Name = "accessToken";
            this.accessToken.Size = new Size(365, 21);
            this.accessToken.TabIndex = 8;
            // 
            // labelAccessToken
            // 
            this.labelAccessToken.AutoSize = true;
            this.labelAccessToken.Location = new Point(26, 48);
            this.labelAccessToken.Name = "labelAccessToken";
            this.labelAccessToken.Size = new Size(84, 13);
            this.labelAccessToken.TabIndex = 7;
            this.labelAccessToken.Text = "Access Token:";
            // 
            // labelAccountInfo
            // 
            this.labelAccountInfo.Location = new Point(20, 8);
            this.labelAccountInfo.Name = "labelAccountInfo";
            this.labelAccountInfo.Size = new Size(461, 35);
            this.labelAccountInfo.TabIndex = 6;
            this.labelAccountInfo.Text = "Enter the access token for your store.";
            // 
            // wizardPageAppConnect
            // 
            this.wizardPageAppConnect.Controls.Add(this.labelAppConnect);
            this.wizardPageAppConnect.Controls.Add(this.authenticationPanel);
            this.wizardPageAppConnect.Description = "Connect RenvaTia to your store.";
            this.wizardPageAppConnect.Dock = DockStyle.Fill;
            this.wizardPageAppConnect.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.wizardPageAppConnect.Location = new Point(0, 0);
            this.wizardPageAppConnect.Name = "wizardPageAppConnect";
            this.wizardPageAppConnect.Size = new Size(541, 288);
            this.wizardPageAppConnect.TabIndex = 0;
            this.wizardPageAppConnect.Title = "Connect App";
            this.wizardPageAppConnect.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextPrivateApp));
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.Controls.Add(this.labelComplete);
            this.wizardPageComplete.Controls.Add(this.pictureComplete);
            this.wizardPageComplete.Description = "RenvaTia is connected to your store.";
            this.wizardPageComplete.Dock = DockStyle.Fill;
            this.wizardPageComplete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.wizardPageComplete.Location = new Point(0, 0);
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.Size = new Size(530, 288);
            this.wizardPageComplete.TabIndex = 0;
            this.wizardPageComplete.Title = "Setup Complete";
            // 
            // labelComplete
            // 
            this.labelComplete.AutoSize = true;
            this.labelComplete.Location = new Point(44, 12);
            this.labelComplete.Name = "labelComplete";
            this.labelComplete.Size = new Size(272, 13);
            this.labelComplete.TabIndex = 4;
            this.labelComplete.Text = "Your store has been set up successfully.";
            // 
            // pictureComplete
            // 
            this.pictureComplete.Image = Resources.check16;
            this.pictureComplete.Location = new Point(22, 10);
            this.pictureComplete.Name = "pictureComplete";
            this.pictureComplete.Size = new Size(16, 16);
            this.pictureComplete.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureComplete.TabIndex = 3;
            this.pictureComplete.TabStop = false;
            // 
            // wizardPagePrivateApp
            // 
            this.wizardPagePrivateApp.Controls.Add(this.labelPrivateAppNote);
            this.wizardPagePrivateApp.Controls.Add(this.labelPrivateAppInfo);
            this.wizardPagePrivateApp.Description = "Set up the app for your store.";
            this.wizardPagePrivateApp.Dock = DockStyle.Fill;
            this.wizardPagePrivateApp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.wizardPagePrivateApp.Location = new Point(0, 0);
            this.wizardPagePrivateApp.Name = "wizardPagePrivateApp";
            this.wizardPagePrivateApp.Size = new Size(541, 288);
            this.wizardPagePrivateApp.TabIndex = 0;
            this.wizardPagePrivateApp.Title = "Private App";
            // 
            // labelPrivateAppNote
            // 
            this.labelPrivateAppNote.Location = new Point(23, 59);
            this.labelPrivateAppNote.Name = "labelPrivateAppNote";
            this.labelPrivateAppNote.Size = new Size(495, 32);
            this.labelPrivateAppNote.TabIndex = 1;
            this.labelPrivateAppNote.Text = "Click Next when you are ready to continue.";
            // 
            // labelPrivateAppInfo
            // 
            this.labelPrivateAppInfo.Location = new Point(24, 9);
            this.labelPrivateAppInfo.Name = "labelPrivateAppInfo";
            this.labelPrivateAppInfo.Size = new Size(479, 46);
            this.labelPrivateAppInfo.TabIndex = 0;
            this.labelPrivateAppInfo.Text = resources.GetString("labelPrivateAppInfo.Text");
            // 
            // labelAppConnect
            // 
            this.labelAppConnect.Location = new Point(22, 8);
            this.labelAppConnect.Name = "labelAppConnect";
            this.labelAppConnect.Size = new Size(519, 34);
            this.labelAppConnect.TabIndex = 17;
            this.labelAppConnect.Text = "Authorize RenvaTia to access your store.";
            // 
            // authenticationPanel
            // 
            this.authenticationPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.authenticationPanel.Location = new Point(19, 42);
            this.authenticationPanel.Name = "authenticationPanel";
            this.authenticationPanel.Size = new Size(411, 31);
            this.authenticationPanel.TabIndex = 16;
            this.authenticationPanel.Authorized += new EventHandler(this.OnAppConnectLoginComplete);
            // 
            // ProStoresSetupWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(541, 395);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ProStoresSetupWizard";
            this.Pages.AddRange(new WizardPage[] {
            this.wizardPagePrivateApp,
            this.wizardPageAccountInfo,
            this.wizardPageAppConnect,
            this.wizardPageComplete});
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "ProStores Setup Wizard";
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPageAccountInfo.ResumeLayout(false);
            this.wizardPageAccountInfo.PerformLayout();
            this.wizardPageAppConnect.ResumeLayout(false);
            this.wizardPageComplete.ResumeLayout(false);
            this.wizardPageComplete.PerformLayout();
            ((ISupportInitialize) this.pictureComplete).EndInit();
            this.wizardPagePrivateApp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
