using System;
using System.Windows.Forms;
using System.Xml;
using Autofac;
using Selteza.Shared.Net;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// User control for authorizing a ProStores account
    /// </summary>
    public partial class ProStoresAuthenticationPanel : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogManager));

        ProStoresStoreEntity store;
        string savedUserMessage;

        public event EventHandler Authorized;

        string credentailsFilePath;

        public ProStoresAuthenticationPanel()
        {
            savedUserMessage = "Authorized";

            InitializeComponent();
        }

        public string ButtonText
        {
            get { return authenticateButton.Text; }
            set { authenticateButton.Text = value; }
        }

        public string SuccessMessage
        {
            get { return savedUserMessage; }
            set { savedUserMessage = value; }
        }

        /// <summary>
        /// Starts the authentication of the account and begins checking for the saved credentials
        /// </summary>
        private void OnAuthenticate(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    XmlDocument responseDocument = scope.Resolve<ProStoresWebClient>().TestApiAccount(store, out credentailsFilePath);
                    NetworkErrorClassifier.CheckResponse(responseDocument, this);
                }
            }
            catch (Exception ex)
            {
                if (NetworkErrorClassifier.IsWebException(ex))
                {
                    MessageHelper.ShowError(this, ex.Message);
                    return;
                }

                throw;
            }

            logoPicture.Image = Resources.indiciator_green;
            credentialsLabel.Text = "Waiting for authorization...";
            logoPicture.Visible = true;
            credentialsLabel.Visible = true;
            saveResetTimer.Start();
        }

        /// <summary>
        /// Sets the store whose information is being viewed.  Done wrapped in a function so we make sure to handle everything
        /// properly when switching between stores
        /// </summary>
        public void SetStore(ProStoresStoreEntity store)
        {
            if (this.store == null || this.store.StoreID != store.StoreID)
            {
                ResetStatus();
            }

            this.store = store;
        }

        /// <summary>
        /// Clears out the status message
        /// </summary>
        public void ResetStatus()
        {
            saveResetTimer.Stop();

            logoPicture.Visible = false;
            credentialsLabel.Visible = false;
        }

        /// <summary>
        /// Update the store with the saved credentials
        /// </summary>
        private void OnCheckSaveTimer(object sender, EventArgs e)
        {
            if (!this.Visible || TopLevelControl == null)
            {
                return;
            }
            // Just to force the app to repaint the logo
            logoPicture.Invalidate();

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    XmlDocument responseDoc = scope.Resolve<ProStoresWebClient>().GetCredentialsFromFile(store, credentailsFilePath);
                    store.ApiToken = responseDoc.SelectSingleNode("/credentialsFile/token/tokenString").InnerText;
                    store.Username = responseDoc.SelectSingleNode("/credentialsFile/authentication/username").InnerText;
                }

                saveResetTimer.Stop();
                logoPicture.Image = Resources.check16;

                credentialsLabel.Text = savedUserMessage;
                if (Authorized != null)
                {
                    Authorized(this, EventArgs.Empty);
                }
            }
            catch (ProStoresException ex)
            {
                log.InfoFormat("ProStoresAccountSettingsControl Init Cred Failed: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used of this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
