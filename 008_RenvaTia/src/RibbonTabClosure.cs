using Divelements.SandRibbon;

namespace RenvaTia
{
    /// <summary>
    /// Holds the ribbon item under the mouse, to find the tab whose text matches it (MainForm.OnRibbonMouseDown)
    /// </summary>
    public class RibbonTabClosure
    {
        /// <summary>
        /// The ribbon item that was clicked
        /// </summary>
        public WidgetBase Widget { get; set; }

        /// <summary>
        /// Whether the given tab has the same text as the clicked item
        /// </summary>
        public bool TabHasSameText(RibbonTab tab) => tab.Text == Widget.Text;
    }
}
