using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Drop-down of the processing options an action offers
    /// </summary>
    public class ObjectProcessingOptionDropDown : ComboBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectProcessingOptionDropDown()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Whether the chosen option is applied
        /// </summary>
        public bool State { get; set; }

        /// <summary>
        /// Offer the options, the first one chosen
        /// </summary>
        public void LoadOptions(IEnumerable<ActionProcessingOption> options)
        {
            Items.Clear();
            Items.AddRange(options.Cast<object>().ToArray());

            if (Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }
    }
}
