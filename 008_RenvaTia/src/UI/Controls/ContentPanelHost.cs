using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.UI.Controls.Design;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A control whose contents go in a single inner panel
    /// </summary>
    [Designer(typeof(ContentPanelDesigner))]
    public class ContentPanelHost : UserControl
    {
        readonly Panel contentPanel = new Panel();

        /// <summary>
        /// Constructor
        /// </summary>
        public ContentPanelHost()
        {
            contentPanel.Name = "contentPanel";
            contentPanel.Dock = DockStyle.Fill;
            Controls.Add(contentPanel);
        }

        /// <summary>
        /// The panel that holds the contents
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel ContentPanel => contentPanel;
    }
}
