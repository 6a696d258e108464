using System;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens
{
    /// <summary>
    /// Dialog for editing the eBay token
    /// </summary>
    public partial class EbayTokenDialog : Form
    {
        // The store that is being edited
        EbayStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayTokenDialog(EbayStoreEntity store)
        {
            InitializeComponent();

            this.store = store;
        }

        /// <summary>
        /// Once the form is loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            this.tokenControl.LoadStore(store);
        }

        /// <summary>
        /// The token has changed, so save the change to the database
        /// </summary>
        private void OnTokenChanged(object sender, EventArgs e)
        {
            tokenControl.Enabled = false;

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(store);
            }
        }
    }
}
