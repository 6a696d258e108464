using System;
using System.Windows.Forms;
using System.IO;
using Selteza.Shared.UI;
using RenvaTia.Stores.Platforms.Ebay.Tokens.Writers;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;
using RenvaTia.Data.Connection;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens
{
    /// <summary>
    /// Control for entering and working with eBay tokens
    /// </summary>
    public partial class EbayTokenControl : UserControl
    {
        // Raised when the eBay token changes
        EventHandler tokenChanged;

        // The store for which the token is being changed
        EbayStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayTokenControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribe to changes of the eBay token
        /// </summary>
        public void AddTokenChanged(EventHandler handler)
        {
            tokenChanged += handler;
        }

        /// <summary>
        /// Unsubscribe from changes of the eBay token
        /// </summary>
        public void RemoveTokenChanged(EventHandler handler)
        {
            tokenChanged -= handler;
        }

        /// <summary>
        /// Called to initialzie the control for the given store
        /// </summary>
        public void LoadStore(EbayStoreEntity store)
        {
            this.tokenForm.Initialize(store);
            this.store = store;

            UpdateAuthenticationText();
        }

        /// <summary>
        /// Update the text that is displayed of the current authenticate status
        /// </summary>
        private void UpdateAuthenticationText()
        {
            int slot = 18;
            if (store.EBayToken.Length == 0)
            {
                tokenText.Text = ResourceLookup.CreateTimeout("", slot);
            }
            else
            {
                tokenText.Text = string.Format(ResourceLookup.CreateTimeout("", slot), store.EBayUserID,
                                       (store.EBayTokenExpire <= DateTime.UtcNow ? ResourceLookup.CreateTimeout("", slot) : ResourceLookup.CreateTimeout("", slot)),
                                       store.EBayTokenExpire.ToShortDateString());
            }
        }

        /// <summary>
        /// Once the token value control has been changed
        /// </summary>
        private void OnTokenChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationText();

            if (tokenChanged != null)
            {
                tokenChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Get the token from the service automatically
        /// </summary>
        private void OnImportTokenClick(object sender, EventArgs e)
        {
            int slot = 1;
            using (AuthorizationDialog dlg = new AuthorizationDialog())
            {
                try
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        EbayAccessToken token = dlg.Token;

                        store.EBayToken = token.Token;
                        store.EBayTokenExpire = token.Expires;
                        store.EBayUserID = token.UserName;

                        tokenForm.UpdateForm();

                        OnTokenChanged(null, EventArgs.Empty);

                        MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", slot));
                    }
                }
                catch (EbayException ex)
                {
                    MessageHelper.ShowError(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Export the token out to a file
        /// </summary>
        private void OnExportTokenClick(object sender, EventArgs e)
        {
            int slot = 8;
            if (store.EBayToken.Length == 0)
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", slot));
                return;
            }

            using (FilePickerDialog dlg = new FilePickerDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        EbayAccessToken token = EbayAccessToken.CreateToken(store);

                        FileInfo file = new FileInfo(dlg.FileName);
                        token.WriteFile(file);

                        MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", slot));
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(this, string.Format(ResourceLookup.CreateTimeout("", slot), ex.Message));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessageHelper.ShowError(this, string.Format(ResourceLookup.CreateTimeout("", slot), dlg.FileName));
                    }
                    catch (EbayException ex)
                    {
                        MessageHelper.ShowError(this, ex.Message);
                    }
                }
            }
        }
    }
}
