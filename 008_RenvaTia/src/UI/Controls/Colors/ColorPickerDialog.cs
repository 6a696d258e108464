/*
 * Shows a small popup form where the user picks a color from a fixed grid of swatches, or falls
 * back to a fuller color dialog. The static colors table drives both the swatch layout built by
 * Resize and the name lookup in GetColorName. Resize runs from the Load handler. The color passed
 * to the constructor marks the matching swatch as selected. Clicking a swatch, or accepting the
 * fuller dialog, stores the new color and sets DialogResult, and callers then read it through
 * GetSelectedColor. Hover and press highlights are not stored: every mouse event repaints the
 * form, and each panel checks the cursor position while it paints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Selteza.Shared;
using Selteza.Shared.Threading;
using RenvaTia.UI;

namespace RenvaTia.UI.Controls.Colors
{
    /// <summary>
    /// Drop-down style dialog for picking a color from a grid of color swatches.
    /// </summary>
    public class ColorPickerDialog : RenvaTia.UI.ThemedForm
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent here never creates it, so it
        /// can be null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Cell size in pixels; with a border of 3, each swatch paints a 12x12 color square inside
        /// an 18x18 highlight area.
        /// </summary>
        int cw = 18;
        int ch = 18;
        int border = 3;
        /// <summary>
        /// Outer gap, added on both sides of the grid and around the more-colors button in Resize.
        /// </summary>
        int margin = 5;
        /// <summary>
        /// Spacing between cells; nothing in this class assigns it, so it keeps its default of 0
        /// and the swatches sit edge to edge.
        /// </summary>
        int sep;
        /// <summary>
        /// Height of the more-colors button row that Resize adds below the grid.
        /// </summary>
        int buttonHeight = 22;

        /// <summary>
        /// Current choice: seeded by the constructor, compared by Resize to mark one swatch, and
        /// replaced by a swatch click or by the fuller dialog.
        /// </summary>
        Color selectedColor = Color.White;

        /// <summary>
        /// Pairs an HTML color string for ColorTranslator.FromHtml with the display name used for
        /// tooltips and by GetColorName.
        /// </summary>
        class ColorEntry
        {
            public string HtmlValue;
            public string Name;

            public ColorEntry(string c, string n)
            {
                HtmlValue = c; Name = n;
            }
        }

        /// <summary>
        /// selectedColor is set before Load fires, and Load is what calls Resize, so the selected
        /// swatch is marked correctly.
        /// </summary>
        public ColorPickerDialog(Color color)
        {
            InitializeComponent();

            selectedColor = color;

            // The form paints only in WM_PAINT into an off-screen buffer, so the frequent Refresh
            // calls from the mouse handlers do not flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// The color that was selected
        /// </summary>
        public Color GetSelectedColor()
        {
            return selectedColor;
        }

        /// <summary>
        /// Get the display name of the given color
        /// </summary>
        public static string GetColorName(Color color)
        {
            // Walks the same colors table that Resize lays out: the first dimension is rows and
            // the second is columns. The first match wins if two entries share a color.
            int rows = colors.GetLength(0);
            int cols = colors.GetLength(1);

            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    // ToWin32 packs only red, green and blue, so the match ignores alpha and
                    // whether the Color is a named one. A color built from RGB values still finds
                    // its table entry.
                    if (ColorTranslator.ToWin32(ColorTranslator.FromHtml(colors[r, c].HtmlValue)) == ColorTranslator.ToWin32(color))
                    {
                        return colors[r, c].Name;
                    }
                }
            }

            // With no table match, the R, G and B bytes are formatted into the string that
            // ResourceLookup returns, so an unlisted color still gets a name.
            return string.Format(ResourceLookup.CreateTimeout("", 0), color.R, color.G, color.B);
        }

        /// <summary>
        /// A 5x8 grid of entries. Its row and column counts alone decide the grid size in Resize
        /// and the search range in GetColorName.
        /// </summary>
        static ColorEntry[,] colors =
        {
            { new ColorEntry(ResourceLookup.CreateTimeout("ddCCCC0E", 7), ResourceLookup.CreateTimeout("ddCCDCCA1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddCCD0A2", 7), ResourceLookup.CreateTimeout("ddCCB4#22%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddCCAF#5", 7), ResourceLookup.CreateTimeout("ddCC)1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddE9D2E", 7), ResourceLookup.CreateTimeout("ddE7C3,0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddCFA#8", 7), ResourceLookup.CreateTimeout("ddCFT9%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddAB988A", 7), ResourceLookup.CreateTimeout("ddACG8%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddBv#%", 7), ResourceLookup.CreateTimeout("ddC3*0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddC,B4", 7), ResourceLookup.CreateTimeout("ddCBN3%", 7)) },
			{ new ColorEntry(ResourceLookup.CreateTimeout("ddCC0EE6#3", 7), ResourceLookup.CreateTimeout("ddÃ•Ã˜Ã´Î´#Â¤'%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddA#2B9", 7), ResourceLookup.CreateTimeout("ddCQÃžÂ®%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddF#FF", 7), ResourceLookup.CreateTimeout("ddE4*0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddE3AF#7", 7), ResourceLookup.CreateTimeout("ddEE8/F2%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddEA8A7C", 7), ResourceLookup.CreateTimeout("ddÃ§€Â©6â#1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddBA#7CB", 7), ResourceLookup.CreateTimeout("ddÃ£º¶â#0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddDA#F9", 7), ResourceLookup.CreateTimeout("ddï½Â³Ã§1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddÌ#C0EE", 7), ResourceLookup.CreateTimeout("ddÛœ¹â#F3%", 7)) },
			{ new ColorEntry(ResourceLookup.CreateTimeout("ddCC#DF%", 7), ResourceLookup.CreateTimeout("ddCC#2Ð$%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddBA6#0%", 7), ResourceLookup.CreateTimeout("ddï½Â‡î$%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("dd#9FF#A6", 7), ResourceLookup.CreateTimeout("ddÃ¾0â'%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddDF97A1", 7), ResourceLookup.CreateTimeout("ddÌ§££1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddB#F3%", 7), ResourceLookup.CreateTimeout("ddC#9*0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("dd#967", 7), ResourceLookup.CreateTimeout("ddË–1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddÌ8#9A", 7), ResourceLookup.CreateTimeout("ddÙ‚™©#F2%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddCAAcDD", 7), ResourceLookup.CreateTimeout("ddÇ­{Ê0%", 7)) },
			{ new ColorEntry(ResourceLookup.CreateTimeout("ddÌ8#2A", 7), ResourceLookup.CreateTimeout("ddË’¢4ÏŸ#F2%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddB698#2", 7), ResourceLookup.CreateTimeout("ddË”€¡#2â02%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddBBD989", 7), ResourceLookup.CreateTimeout("ddË€Ž#2â02%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddC4B69F", 7), ResourceLookup.CreateTimeout("ddÃ´ÎŸ3â#0%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddace3D3", 7), ResourceLookup.CreateTimeout("ddâ2â#â2%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("dd#E3FB2", 7), ResourceLookup.CreateTimeout("ddï¾”…â2â2%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("ddÔ#2A", 7), ResourceLookup.CreateTimeout("dd×––#2â1%", 7)), new ColorEntry(ResourceLookup.CreateTimeout("dd2B3#3", 7), ResourceLookup.CreateTimeout("ddŽ¡½¥%", 7)) },
			{ new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)), new ColorEntry(ResourceLookup.CreateTimeout("", 7), ResourceLookup.CreateTimeout("", 7)) },
        };

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit dispose, and the null check covers a
			// container that was never created.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(158, 132);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("#4CC#9", 17), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = ResourceLookup.CreateTimeout("#&ccccÌE_#Ì&%cÏ]ÌCÏ^ÏXÏˆÌ^#CÏ^ÏJÎ.Îºcc\\ccb#12#1Â£c#%Ã€/##Â«899ÃRÂ«ccÂ£CU%/_^Ç›ÏªÃÏÏ2[-|ÏÏµâ#+{â#â%#c}#}#Ïcc-c#|â#Ã¥2â#2â])#â#â#â#â#â#}#|8â-U5â###â2â#2â2â25â2â%â}â-Ã¤ï¾¥ï¾¥9ï½¡ï½¥â2â2â2â2â#R7â#2â#2â#)ï¾¤#â#9ï¾¥}5â|ÏD", 17);
            this.Text = ResourceLookup.CreateTimeout("ccCC#8Îccff@0#CC@Ëµ@C##_â¤F$\\Ï£%â­š.&Me'.$Y(Hccc@#06#â#FU#â#112#o#cC\\##[ccÏâ#4â#5â[4â##â^âÏ”J*/+,,", 17);
            this.Load += new System.EventHandler(this.OnLoad);
        }
		#endregion

        /// <summary>
        /// Builds the swatch controls at load time rather than in the constructor.
        /// </summary>
        private void OnLoad(object sender, System.EventArgs e)
        {
            // Background is derived from the system window color through GraphicsHelper.Darken, so
            // it follows the current theme.
            this.BackColor = GraphicsHelper.Darken(SystemColors.Window, 0.02);

            // Must run only once: each call adds another full set of swatch panels and another
            // button to Controls.
            Resize();

            // Press, release and movement over the form's own gaps also trigger a repaint, so a
            // swatch the cursor just left loses its highlight.
            this.MouseMove += new MouseEventHandler(OnAnyMouseMove);
            this.MouseDown += new MouseEventHandler(OnAnyMouseMove);
            this.MouseUp += new MouseEventHandler(OnAnyMouseMove);
        }

        /// <summary>
        /// Called whenever a piece of the control is being moused so we can refresh appropriately for highlighting
        /// </summary>
        void OnAnyMouseMove(object sender, MouseEventArgs e)
        {
            // Refresh invalidates the form and all of its child controls. Each panel then
            // re-evaluates the cursor position and the mouse buttons while it paints.
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, then a one-pixel gray frame is drawn around the whole
            // client area.
            base.OnPaint(e);

            // Just draw ourself with a nice border
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(150, 150, 150), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Required so we don't get double-buffering (http://www.codeproject.com/dotnet/transparentwincontrols.asp)
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds 0x2000000, the Win32 WS_EX_COMPOSITED extended style, to the base
                // parameters each time the window handle is created, while keeping the inherited
                // styles.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }
        
        /// <summary>
        /// Resize the control to show the color buttons
        /// </summary>
        [ActionTiming]
        private void Resize()
        {
            // Both dimensions come from the table, so adding a row or column to colors resizes the
            // form without other changes.
            int cols = colors.GetLength(1);
            int rows = colors.GetLength(0);

            // With 8 columns, 5 rows, cw = ch = 18, margin 5 and sep 0: wide = 5 + 144 + 0 + 5 =
            // 154 and high = 5 + 90 + 0 + 5 = 100.
            int wide = margin + cw * cols + sep * (cols - 1) + margin;
            int high = margin + ch * rows + sep * (rows - 1) + margin;

            // Reserves the button row and one more margin below the grid. With the numbers above
            // the form becomes 154 by 127.
            this.Size = new Size(wide, high + buttonHeight + margin);

            // One ToolTip serves every swatch and the button. ReshowDelay 0 shows the next tip at
            // once when the cursor slides from one swatch to another.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.ReshowDelay = 0;

            // Just put a bunch of colors on there
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    Color color = ColorTranslator.FromHtml(colors[r, c].HtmlValue);
                    // Uses the same RGB-only comparison as GetColorName, so a selected color
                    // differing only in alpha still marks its swatch.
                    bool selected = (ColorTranslator.ToWin32(color) == ColorTranslator.ToWin32(selectedColor));

                    SwatchPanel p = new SwatchPanel(color, selected, border);
                    // Cell origin, matching the width formula. Column 2, row 1 lands at (5 + 36, 5
                    // + 18) = (41, 23).
                    int x = margin + cw * c + sep * c;
                    int y = margin + ch * r + sep * r;

                    p.Location = new Point(x, y);
                    p.Size = new Size(cw, ch);

                    toolTip1.SetToolTip(p, colors[r, c].Name);

                    // OnColorClick is attached before the repaint handler, so on mouse-up the
                    // selection is stored before the Refresh runs.
                    p.MouseUp += new MouseEventHandler(OnColorClick);
                    p.MouseMove += new MouseEventHandler(OnAnyMouseMove);
                    p.MouseDown += new MouseEventHandler(OnAnyMouseMove);
                    p.MouseUp += new MouseEventHandler(OnAnyMouseMove);

                    this.Controls.Add(p);
                }
            }

            // Add a custom/more colors button
            CustomButton moreButton = new CustomButton();
            // Places the button on the reserved bottom row. With a form 154 by 127 it sits at (5,
            // 100), directly under the grid, with a width of 144.
            moreButton.Location = new System.Drawing.Point(this.margin, this.Height - this.margin - this.buttonHeight);
            moreButton.Size = new System.Drawing.Size(this.Width - this.margin * 2, this.buttonHeight); ;
            moreButton.Font = this.Font;
            toolTip1.SetToolTip(moreButton, ResourceLookup.CreateTimeout("ccCCÍ9O#$â9Ñˆ!ÌXÏ‰&#C$ÌS%â›‰\"\"U8///2R41////ccÏ‚â464â4â##2#Ê€", 14));
            moreButton.MouseUp += new MouseEventHandler(OnMoreColorsClick);
            moreButton.MouseMove += new MouseEventHandler(OnAnyMouseMove);
            moreButton.MouseDown += new MouseEventHandler(OnAnyMouseMove);
            moreButton.MouseUp += new MouseEventHandler(OnAnyMouseMove);
            this.Controls.Add(moreButton);
        }

        /// <summary>
        /// One of the color blocks was clicked
        /// </summary>
        void OnColorClick(object sender, MouseEventArgs e)
        {
            // The cast holds because only SwatchPanel instances are wired to this handler. Setting
            // DialogResult closes a form shown with ShowDialog.
            selectedColor = ((SwatchPanel)sender).GetColor();

            // Close winodw as selection was made
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The more colors button was clicked
        /// </summary>
        void OnMoreColorsClick(object sender, MouseEventArgs e)
        {
            // Hide ourself and pop up the standard color dialog
            this.Hide();
            // The form hides first so that only the modal dialog is visible. It is seeded with the
            // current choice and owned by this form.
            CustomColorDialog dlg = new CustomColorDialog(selectedColor);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                selectedColor = dlg.Color;

                // The result of the fuller dialog becomes this form's result: OK carries the new
                // color, and anything else cancels without changing selectedColor.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// One of the colors in the block
        /// </summary>
        class SwatchPanel : Panel
        {
            /// <summary>
            /// Fixed at construction. Selection is drawn from this flag, while hover state is
            /// worked out fresh on each paint.
            /// </summary>
            Color color;
            bool selected;
            int border;

            public SwatchPanel(Color c, bool sel, int b)
            {
                color = c;
                selected = sel;
                border = b;

                // Same paint styles as the form, which keeps repeated repaints during mouse
                // movement flicker-free.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
            }

            public Color GetColor()
            {
                return color;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                Graphics g = e.Graphics;

                // Inner color square inset by border on every side. An 18x18 panel with border 3
                // gives (3, 3, 12, 12).
                Rectangle r = new Rectangle(border, border, this.Width - border * 2, this.Height - border * 2);

                // Gets the highlight even when the control isn't focused
                if (this.selected || this.ClientRectangle.Contains(PointToClient(Cursor.Position)))
                {
                    Color ch = SystemColors.Highlight;

                    Color mouseOver = GraphicsHelper.Lighten(ch, 0.7);

                    // Darken when the mouse is down over an unselected block, or when the selected block is hovered
                    if ((!selected && Control.MouseButtons != MouseButtons.None) || (selected && this.ClientRectangle.Contains(PointToClient(Cursor.Position))))
                    {
                        // Within this block, an unselected panel is always hovered, so this
                        // darkens a hovered swatch while any button is held, and also darkens a
                        // selected swatch that is hovered.
                        mouseOver = GraphicsHelper.Darken(mouseOver, 0.2);
                    }

                    // Sheen
                    using (SolidBrush b = new SolidBrush(mouseOver))
                    {
                        g.FillRectangle(b, this.ClientRectangle);
                    }

                    // Border
                    using (Pen p = new Pen(ch))
                    {
                        Rectangle r2 = this.ClientRectangle;
                        // DrawRectangle strokes the right and bottom edges at x + width and y +
                        // height. Shrinking by one keeps the 18x18 frame inside the panel.
                        r2.Width -= 1;
                        r2.Height -= 1;
                        g.DrawRectangle(p, r2);
                    }
                }

                // Inner color
                using (SolidBrush b = new SolidBrush(color))
                {
                    // Drawn after the highlight, so the swatch color always shows on top of the
                    // highlight fill.
                    g.FillRectangle(b, r);
                }

                // Inner border
                using (Pen p = new Pen(Color.FromArgb(180, 180, 180)))
                {
                    Rectangle r2 = r;
                    // Same one-pixel shrink as the outer frame, giving a gray outline just inside
                    // the 12x12 color square.
                    r2.Width -= 1;
                    r2.Height -= 1;
                    g.DrawRectangle(p, r2);
                }
            }
        }

        ///<summary>
        /// The more coloers button
        /// </summary>
        class CustomButton : Panel
        {
            public CustomButton()
            {
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                Graphics g = e.Graphics;

                // Hover is again read from the live cursor position, relying on the Refresh calls
                // wired up in Resize.
                if (this.ClientRectangle.Contains(PointToClient(Cursor.Position)))
                {
                    Color ch = SystemColors.Highlight;

                    Color mouseOver = GraphicsHelper.Lighten(ch, 0.7);

                    // The mouse is down, make the fade darker to accent hot-tracking
                    if (Control.MouseButtons != MouseButtons.None)
                    {
                        // Darkens less than a pressed swatch does (0.1 against 0.2).
                        mouseOver = GraphicsHelper.Darken(mouseOver, 0.1);
                    }

                    // Sheen
                    using (SolidBrush b = new SolidBrush(mouseOver))
                    {
                        g.FillRectangle(b, this.ClientRectangle);
                    }

                    // Border
                    using (Pen p = new Pen(ch))
                    {
                        Rectangle r2 = this.ClientRectangle;
                        r2.Width -= 1;
                        r2.Height -= 1;
                        g.DrawRectangle(p, r2);
                    }
                }

                // Center it
                StringFormat format = new StringFormat();
                // Centering on both axes within ClientRectangle keeps the label in the middle as
                // the button width follows the form width.
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                // Draw the text
                g.DrawString(ResourceLookup.CreateTimeout("cc,9#.-/", 8), this.Font, Brushes.Black, this.ClientRectangle, format);

            }
        }
    }
}
