using System.Collections;
using System.Windows.Forms;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Combo box used for controling how a store downloads
    /// </summary>
    public class StoreSelectionComboBox : ComboBox
    {
        private bool skipEvents = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSelectionComboBox()
        {

        }


        /// <summary>
        /// Load the download choices into the control
        /// </summary>
        public void PopulateStoreTypes(bool isPolicyExplicit)
        {
            skipEvents = true;
            var savedSelect = SelectedIndex;

            DisplayMember = "Label";
            ValueMember = "Value";

            DataSource = new ArrayList
            {
                new { Label = string.Format("Explicit Download Policy{0}", isPolicyExplicit ? " (recommended)" : ""), Value = StoreStatus.Inactive },
                new { Label = "Ask me first", Value = StoreStatus.Active },
                new { Label = "Do nothing", Value = StoreStatus.Unknown }
            };

            SelectedIndex = savedSelect;

            skipEvents = false;
        }


        /// <summary>
        /// Fire the value change event
        /// </summary>
        protected override void OnSelectedValueChanged(System.EventArgs e)
        {
            if (skipEvents)
            {
                return;
            }

            base.OnSelectedValueChanged(e);
        }

        /// <summary>
        /// Fire the value index change event
        /// </summary>
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (skipEvents)
            {
                return;
            }

            base.OnSelectedIndexChanged(e);
        }

    }
}
