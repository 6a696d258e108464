using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A help link: clicking it shows its caption (or help text) under its title, or opens its help address
    /// </summary>
    public class HelpLink2 : HyperlinkLabel
    {
        string caption = string.Empty;

        /// <summary>
        /// Title of the help shown
        /// </summary>
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// Text of the help shown
        /// </summary>
        public string Caption
        {
            get { return GetCaption(); }
            set { SetCaption(value); }
        }

        /// <summary>
        /// Longer help text, shown when there is no caption
        /// </summary>
        public string HelpText { get; set; } = string.Empty;

        /// <summary>
        /// Address of a help page opened on click
        /// </summary>
        public string HelpUrl { get; set; } = string.Empty;

        /// <summary>
        /// Keyword of the help topic
        /// </summary>
        public string HelpKeyword { get; set; } = string.Empty;

        public virtual string GetCaption() => caption;

        public virtual void SetCaption(string message) => caption = message ?? string.Empty;

        public virtual string GetText() => Text;

        public virtual void SetText(string labelText) => Text = labelText;

        /// <summary>
        /// Show the help
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!string.IsNullOrEmpty(HelpUrl))
            {
                Process.Start(HelpUrl);
                return;
            }

            MessageBox.Show(FindForm(), string.IsNullOrEmpty(caption) ? HelpText : caption, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// A button with a drop-down menu: with SplitButton the menu opens from the arrow at its right edge and the rest of
    /// the button clicks as usual; without it the whole button opens the menu
    /// </summary>
    public class HelpLink : Button
    {
        const int ArrowWidth = 16;

        bool menuPressed;

        /// <summary>
        /// Whether only the arrow at the right edge opens the menu
        /// </summary>
        [DefaultValue(true)]
        public bool SplitButton { get; set; } = true;

        /// <summary>
        /// The menu the button opens
        /// </summary>
        [DefaultValue(null)]
        public ContextMenuStrip SplitMenuStrip { get; set; }

        /// <summary>
        /// The ribbon popup the button opens when it has no SplitMenuStrip
        /// </summary>
        [DefaultValue(null)]
        public Divelements.SandRibbon.Popup DropDownMenu { get; set; }

        /// <summary>
        /// Note whether the press opens the menu
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            menuPressed = e.Button == MouseButtons.Left && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Open the menu under the button, or click as usual
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            bool openMenu = (SplitMenuStrip != null || DropDownMenu != null) && (menuPressed || !SplitButton);
            menuPressed = false;

            if (openMenu)
            {
                if (SplitMenuStrip != null)
                {
                    SplitMenuStrip.Show(this, new Point(0, Height));
                }
                else
                {
                    DropDownMenu.ShowStandalone(this, new Point(0, Height), false);
                }
                return;
            }

            base.OnClick(e);
        }

        /// <summary>
        /// Draw the drop-down arrow
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            if (SplitMenuStrip != null)
            {
                int x = Width - ArrowWidth / 2, y = Height / 2;
                pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 3, y - 1), new Point(x + 4, y - 1), new Point(x, y + 3) });
            }
        }
    }
}
