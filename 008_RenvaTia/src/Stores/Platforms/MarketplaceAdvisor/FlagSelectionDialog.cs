using System;
using System.Windows.Forms;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// A dialog for choosing Marketplace Advisor flags
    /// </summary>
    public partial class FlagSelectionDialog : Form
    {
        OMFlags flags;

        /// <summary>
        /// Construciton
        /// </summary>
        public FlagSelectionDialog(OMFlags flags)
        {
            InitializeComponent();
            this.flags = flags;
        }

        /// <summary>
        /// Load the flag names and state into the control
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            flagsControl.LoadFlags(flags, ListingFieldFlags.None);
        }

        /// <summary>
        /// Get the selected flags
        /// </summary>
        public ListingFieldFlags GetSelectedFlags() => flagsControl.GetSelectedFlags();
    }
}
