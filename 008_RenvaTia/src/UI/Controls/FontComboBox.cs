/*
 * Owner-drawn drop-down that lists the installed font family names, drawing each one in its own
 * typeface. When the window handle is created, the list is rebuilt from the installed families,
 * with names that differ only in case merged, sorted, and the earlier text put back. Each item is
 * drawn with a font built by GetFont, which tries the regular, italic and bold styles in turn;
 * when none can be built, the drop-down's own font is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid.Rendering;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// CombBox for displaying all fonts
    /// </summary>
    public class FontComboBox : ComboBox
    {        
        /// <summary>
        /// Formatting passed to every DrawText call; the constructor gives it a no-wrap string
        /// format so long family names stay on one line.
        /// </summary>
        TextFormattingInformation tfi;

        /// <summary>
        /// Constructor
        /// </summary>
        public FontComboBox()
        {
            DropDownWidth = 200;
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 15;

            tfi.StringFormat = new StringFormat(StringFormatFlags.NoWrap);
        }

        /// <summary>
        /// The items of the combobox
        /// </summary>
        public ComboBox.ObjectCollection ItemList => Items;

        /// <summary>
        /// Handle created callback
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Fonts are loaded once a handle exists, so the list is rebuilt whenever the handle is
            // created again.
            SetupFonts();
        }

        /// <summary>
        /// Setup the fonts for the combobox
        /// </summary>
        private void SetupFonts()
        {
            // Keep the current text, because clearing the items can reset what is shown.
            string selected = Text;

            ItemList.Clear();

            // Preview all of the families
            Dictionary<string, string> fontNameLookup = new Dictionary<string, string>();
            foreach (FontFamily fontFamily in System.Drawing.FontFamily.Families)
            {
                // Keying by the lower-case name keeps one entry for names that differ only in
                // case, and the last family seen sets the spelling.
                fontNameLookup[fontFamily.Name.ToLowerInvariant()] = fontFamily.Name;
            }

            // Add in sorted order
            ItemList.AddRange(fontNameLookup.Values.OrderBy(x => x).ToArray());

            // Set it back
            if (selected.Length > 0)
            {
                // Only non-empty text is put back, so a new box starts blank.
                Text = selected;
            }
        }
        
        /// <summary>
        /// Measure the itme
        /// </summary>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // Items after the first ask for 18 pixels; the first keeps the height set in the
            // constructor.
            if (e.Index > 0)
            {
                e.ItemHeight = 18;
            }

            base.OnMeasureItem(e);
        }

        /// <summary>
        /// Draw the item
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (!Enabled)
            {
                // A disabled box paints only the control color, with no text.
                e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
                return;
            }

            e.DrawBackground();

            string text = null;

            // Index -1 is the edit area when no item is being drawn, so the current Text is
            // previewed.
            if (e.Index == -1)
            {
                text = Text;
            }
            else
            {
                text = (string)ItemList[e.Index];
            }

            // A null font from GetFont falls back to the item font; a font that was created is
            // disposed after this item is drawn.
            using (Font newFont = GetFont(text, e.Bounds))
            {
                Rectangle drawRect = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top, e.Bounds.Width - 2, e.Bounds.Height);
                IndependentText.DrawText(e.Graphics, text, newFont ?? e.Font, drawRect, tfi, e.ForeColor);
            }
        }

        /// <summary>
        /// Get the version of the font in the given bounds
        /// </summary>
        private Font GetFont(string fontName, Rectangle bounds)
        {
            if (!string.IsNullOrEmpty(fontName))
            {
                try
                {
                    using (System.Drawing.FontFamily family = new FontFamily(fontName))
                    {
                        FontStyle fs = FontStyle.Regular;
                        // If a family has no regular face, italic and then bold are tried; a
                        // family with none of these gets no preview font.
                        if (!family.IsStyleAvailable(fs))
                        {
                            fs = FontStyle.Italic;

                            if (!family.IsStyleAvailable(fs))
                            {
                                fs = FontStyle.Bold;

                                if (!family.IsStyleAvailable(fs))
                                {
                                    return null;
                                }
                            }
                        }

                        // The pixel size is the row height minus 2, divided by 1.2: an 18-pixel
                        // row gives 16 / 1.2, about 13.3 pixels.
                        return new Font(fontName, (float)((bounds.Height - 2) / 1.2), fs, GraphicsUnit.Pixel);
                    }
                }
                catch (ArgumentException)
                {
                    // The font could not be created; ignore it
                    return null;
                }
            }

            return null;
        }
    }
}
