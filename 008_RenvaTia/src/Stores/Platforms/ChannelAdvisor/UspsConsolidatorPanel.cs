using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Panel for choosing whether consolidator orders use USPS rates
    /// </summary>
    public partial class UspsConsolidatorPanel : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsConsolidatorPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the settings of the given store
        /// </summary>
        public void LoadSettings(ChannelAdvisorStoreEntity store)
        {
            consolidatorAsUsps.Checked = store.ConsolidatorAsUsps;
        }

        /// <summary>
        /// Save the settings to the given store
        /// </summary>
        public void SaveSettings(ChannelAdvisorStoreEntity store)
        {
            store.ConsolidatorAsUsps = consolidatorAsUsps.Checked;
        }
    }
}
