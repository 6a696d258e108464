using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Base of the panels that set up a shipment rule's action
    /// </summary>
    public class RuleActionPanelBase : UserControl
    {
        /// <summary>
        /// Size the group boxes of a setup page to the page's width
        /// </summary>
        protected void InitializeSetupControl(TabPage page)
        {
            foreach (GroupBox box in page.Controls.OfType<GroupBox>())
            {
                box.Width = page.ClientSize.Width - box.Left * 2;
            }
        }

        /// <summary>
        /// Save the panel's settings; the base has none
        /// </summary>
        public virtual void SaveToEntity()
        {
        }
    }
}
