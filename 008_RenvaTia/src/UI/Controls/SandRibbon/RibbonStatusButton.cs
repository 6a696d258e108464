using Divelements.SandRibbon;

namespace RenvaTia.UI.Controls.SandRibbon
{
    /// <summary>
    /// A status bar item of the main window (downloading, e-mailing): a group holding the button that shows the status
    /// </summary>
    public class RibbonStatusButton : ButtonGroup
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RibbonStatusButton()
        {
            InnerButton = new Button();
            Items.Add(InnerButton);
        }

        /// <summary>
        /// The button that shows the status
        /// </summary>
        public Button InnerButton { get; }
    }
}
