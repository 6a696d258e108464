using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.UI.Controls.Design;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A control whose contents go in a single inner panel
    /// </summary>
    [Designer(typeof(ContentPanelDesigner))]
    public class ContentPanelHost : UserControl, ISupportInitialize
    {
        readonly Panel contentPanel = new InitializingPanel();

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

        /// <summary>
        /// The designers bracket their setup of the control with BeginInit/EndInit: layout waits until it is done
        /// </summary>
        public void BeginInit() => SuspendLayout();

        /// <summary>
        /// Setup is done: lay out again
        /// </summary>
        public void EndInit() => ResumeLayout();

        /// <summary>
        /// The inner panel, which the designers also bracket with BeginInit/EndInit
        /// </summary>
        class InitializingPanel : Panel, ISupportInitialize
        {
            public void BeginInit() => SuspendLayout();

            public void EndInit() => ResumeLayout();
        }
    }
}
