using System.Collections.Generic;
using System.Windows.Forms;

namespace RenvaTia.Shipping.ShipSense.Settings
{
    /// <summary>
    /// UserControl for the ShipSense settings page
    /// </summary>
    public partial class ShipSenseSettingsControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSenseSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get the tags that have been entered
        /// </summary>
        public IEnumerable<string> GetTags() => unrestrictableBehaviorHeaderPackageControl.Entries;

        /// <summary>
        /// Get the keys that are checked
        /// </summary>
        public IEnumerable<string> GetSelectedKeys() => packageSettingsControl.GetCheckedKeys();

        /// <summary>
        /// Set the tags to show
        /// </summary>
        public void SetTags(IEnumerable<string> values)
        {
            unrestrictableBehaviorHeaderPackageControl.AddEntries(values);
        }

        /// <summary>
        /// Set the keys to check
        /// </summary>
        public void SetSelectedKeys(IEnumerable<string> values)
        {
            packageSettingsControl.CheckKeys(values);
        }
    }
}
