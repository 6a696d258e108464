using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Shipping.ShipSense.Settings
{
    /// <summary>
    /// Control that lets the user check a set of keys
    /// </summary>
    public partial class CheckedKeysControl : UserControl
    {
        private Dictionary<string, CheckBox> options;

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckedKeysControl()
        {
            InitializeComponent();

            SetupOptions();
        }

        /// <summary>
        /// Set up the list of options, that the user interfaces with
        /// </summary>
        private void SetupOptions()
        {
            options = new Dictionary<string, CheckBox>();

            options.Add("PaperlessManual", paperlessManualCheckBox);
            options.Add("ElectronicReturn", electronicReturnCheckBox);
            options.Add("AmazonShippingTerms", amazonShippingTermsCheckBox);
            options.Add("SendViaGlobalPost", sendViaGlobalPostCheckBox);
            options.Add("Saturday", saturdayDeliveryCheckBox);
            options.Add("StealthPostage", stealthPostageCheckBox);
            options.Add("ShippingLabelReturn", shippingLabelReturnCheckBox);
            options.Add("PostalReturn", postalReturnCheckBox);
            options.Add("Pickup", pickupCheckBox);
            options.Add("Other", otherCheckBox);
        }

        /// <summary>
        /// Checks the boxes of the given keys
        /// </summary>
        public void CheckKeys(IEnumerable<string> behaviors)
        {
            foreach (string behavior in behaviors)
            {
                if (options.ContainsKey(behavior))
                {
                    options[behavior].Checked = true;
                }
            }
        }

        /// <summary>
        /// Get the keys whose boxes are checked
        /// </summary>
        public IEnumerable<string> GetCheckedKeys()
        {
            return options.Where(x => x.Value.Checked).Select(x => x.Key);
        }
    }
}
