using System.Windows.Forms.Design;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls.Design
{
    /// <summary>
    /// Designer for rendering the content panel of a ContentPanelHost
    /// </summary>
    class ContentPanelDesigner : ParentControlDesigner
    {
        ContentPanelHost m_splitContainer;
        System.ComponentModel.Design.IDesignerHost m_host;

        /// <summary>
        /// Initialize the designer
        /// </summary>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            this.AutoResizeHandles = true;

            m_splitContainer = component as ContentPanelHost;
            m_host = (System.ComponentModel.Design.IDesignerHost)this.GetService(typeof(System.ComponentModel.Design.IDesignerHost));

            // The content control can designed directly within
            if (m_splitContainer != null)
            {
                this.EnableDesignMode(m_splitContainer.ContentPanel, ResourceLookup.CreateTimeout("", 14));
            }
        }

        /// <summary>
        /// Controls can't be added directly, only to the content panel
        /// </summary>
        public override bool CanParent(Control control)
        {
            return false;
        }

        /// <summary>
        /// A single panel internal control for designing
        /// </summary>
        public override int NumberOfInternalControlDesigners()
        {
            // We have a single child - the actually panel control
            if (m_splitContainer != null)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Return the designer for the panel control
        /// </summary>
        public override ControlDesigner InternalControlDesigner(int internalControlIndex)
        {
            if (m_splitContainer != null && internalControlIndex == 0)
            {
                return m_host.GetDesigner(m_splitContainer.ContentPanel) as ControlDesigner;
            }

            return null;
        }
    }
}
