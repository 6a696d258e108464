/*
 * A TabControl whose tab headers shrink to almost nothing at runtime, so pages change only through
 * code.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia
{
    /// <summary>
    /// TabControl with some sane defaults for us
    /// </summary>
    public class SandTabStrip : TabControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SandTabStrip()
        {
            Appearance = TabAppearance.Buttons;
            // The strip itself cannot take focus.
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// The appearance of the tabs
        /// </summary>
        public new TabAppearance Appearance
        {
            get { return base.Appearance; }
            set { base.Appearance = value; }
        }

        protected override void OnCreateControl()
        {
            if (!DesignMode)
            {
                // A fixed item height of 1 hides the headers, but only outside the designer, so
                // pages stay editable at design time.
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;

                // Widens the bounds by 2 on each side, moves them up by 3 and down by 2; for
                // example, 100x50 at (10,10) becomes 104x55 at (8,7).
                Location = new Point(Location.X - 2, Location.Y - 3);
                Size = new Size(Size.Width + 4, Size.Height + 5);

                foreach (TabPage page in TabPages)
                {
                    page.Padding = new Padding(0);
                }
            }

            base.OnCreateControl();
        }
    }
}
