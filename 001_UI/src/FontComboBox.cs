using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Specialized combo box for font selecting that will display the text in each item in the font it represents
/// </summary>
public class FontComboBox : ComboBox
{
    /// <summary>
    /// Constructor
    /// </summary>
    public FontComboBox()
    {
        // Owner-draw variable mode is what makes the control raise OnMeasureItem and OnDrawItem,
        // so each item can be measured and painted in its own font.
        DropDownWidth = 200;
        DrawMode = DrawMode.OwnerDrawVariable;
    }

    /// <summary>
    /// Handle the creation of the control handle
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        // Fonts are loaded only once a handle exists, and loaded again each time the handle is
        // recreated.
        base.OnHandleCreated(e);

        // The text is saved and restored inside PopualteFonts, so a font chosen before the handle
        // existed is kept.
        PopualteFonts();

        // Subscribe to the font changed event
        Microsoft.Win32.SystemEvents.InstalledFontsChanged += OnSystemEvents_InstalledFontsChanged;
    }

    /// <summary>
    /// Handle the destruction of the contorls handle
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
        // Un-Subscribe to the font changed event
        Microsoft.Win32.SystemEvents.InstalledFontsChanged -= OnSystemEvents_InstalledFontsChanged;

        // SystemEvents is static and keeps a reference to this handler. Removing it here pairs
        // with the add in OnHandleCreated, so a recreated handle never subscribes twice.
        base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Provide the ability to resize an item during measurement
    /// </summary>
    protected override void OnMeasureItem(MeasureItemEventArgs e)
    {
        // Only items after the first are set to 18 pixels; index 0 keeps the height the base
        // measurement gives it.
        if (e.Index > 0)
        {
            e.ItemHeight = 18;
        }

        base.OnMeasureItem (e);
    }

    /// <summary>
    /// Draw an item in the control
    /// </summary>
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        if (!Enabled)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            return;
        }

        e.DrawBackground();

        // Get the text to draw
        string text = null;
        // Index -1 is the edit portion of the combo, which shows the current Text rather than a
        // list item.
        if (e.Index == -1)
        {
            text = Text;
        }
        else
        {
            text = (string) Items[e.Index];
        }

        // Get the font to draw the text in
        Font font = null;

        if (text != null && text.Length != 0)
        {
            try
            {
                // This throws for a name that is not an installed family. The empty catch below
                // then leaves font null, and the item is drawn in e.Font.
                FontFamily fontFamily = new FontFamily(text);

                FontStyle style = FontStyle.Regular;

                // Not every family has a regular face, so Regular, then Italic, then Bold are
                // tried. A family with none of these takes the same fallback as an unknown name.
                if (!fontFamily.IsStyleAvailable(style))
                {
                    style = FontStyle.Italic;

                    if (!fontFamily.IsStyleAvailable(style))
                    {
                        style = FontStyle.Bold;

                        if (!fontFamily.IsStyleAvailable(style))
                        {
                            throw new NotSupportedException();
                        }
                    }
                }
                
                // Create the font.
                font = new Font(text, (float)((e.Bounds.Height - 2) / 1.2), style, GraphicsUnit.Pixel);
            }
            catch (Exception)
            {

            }
        }

        // Text starts 2 pixels in from the left edge, so it does not touch the selection highlight
        // border.
        Rectangle rc = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top, e.Bounds.Width - 2, e.Bounds.Height);

        using (ComboItemPainter painter = new ComboItemPainter(e.Graphics))
        {
            painter.DrawString(text, rc.Location, font != null ? font : e.Font, e.ForeColor);
        }

        if (font != null)
        {
            font.Dispose();
        }
    }

    /// <summary>
    /// Populate our list of fonts
    /// </summary>
    private void PopualteFonts()
    {
        // Items.Clear can reset Text, so the current selection is saved first and put back after
        // the refill.
        string selectedFont = this.Text;

        Items.Clear();
        
        string[] fonts = null;

        // Only allow unique fonts, since there can be duplicate in different cultures
        Hashtable usedFonts = new Hashtable();

        // Populate the list with all fonts
        FontFamily[] families = FontFamily.Families ;
        for (int i = 0 ; i < families.Length ; ++i)
        {
            // The key is the lower-cased name, so names that differ only in case collapse to one
            // entry. The last family seen supplies the displayed spelling.
            usedFonts[families[i].Name.ToLower()] = families[i].Name;
        }

        fonts = new string[usedFonts.Count];
        usedFonts.Values.CopyTo(fonts, 0);

        // Sort our fonts alphabetically
        Array.Sort(fonts);

        Items.AddRange(fonts);

        // Set the text back to whatever it previously was
        if (selectedFont.Length != 0)
        {
            // An empty previous selection is not restored, so the box keeps whatever state the
            // refill left.
            Text = selectedFont;
        }
    }

    /// <summary>
    /// Called when the systems list of fonts has changed.
    /// </summary>
    private void OnSystemEvents_InstalledFontsChanged(object sender, System.EventArgs e)
    {
        // This can run after fonts are installed or removed while the list is open; the selected
        // text survives the rebuild.
        PopualteFonts();
    }
}
