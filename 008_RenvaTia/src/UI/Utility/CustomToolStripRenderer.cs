using System.Windows.Forms;

namespace RenvaTia.UI.Utility
{
    /// <summary>
    /// Renderer for the small toolbars placed inside other controls: the buttons are drawn
    /// flat, with no toolbar border or rounded edges.
    /// </summary>
    public class CustomToolStripRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomToolStripRenderer()
        {
            RoundedEdges = false;
        }

        /// <summary>
        /// The toolbar has no border
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
