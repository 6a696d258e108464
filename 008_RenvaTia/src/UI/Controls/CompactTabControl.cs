using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Special tab control without tabs, normally used with hidden tabs.
    /// </summary>
    public class CompactTabControl : TabControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompactTabControl"/> class.
        /// </summary>
        public CompactTabControl()
        {
            SetTabAppearance(TabAppearance.Buttons);
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// Gets the appearance of the tabs
        /// </summary>
        public TabAppearance GetTabAppearance()
        {
            return Appearance;
        }

        /// <summary>
        /// Sets the appearance of the tabs
        /// </summary>
        public void SetTabAppearance(TabAppearance appearance)
        {
            Appearance = appearance;
        }

        protected override void OnCreateControl()
        {
            if (!this.DesignMode)
            {
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;

                // The content isn't flush (extra 1 pixel on right and bottom)
                Location = new Point(Location.X - 2, Location.Y - 3);
                Size = new Size(Size.Width + 4, Size.Height + 5);

                // Remove the padding around the tab pages
                foreach (TabPage o in TabPages)
                {
                    o.Padding = new Padding(0);
                }
            }

            base.OnCreateControl();
        }
    }
}
