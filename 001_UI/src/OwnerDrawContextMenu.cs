using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;

/// <summary>
/// Represents an owner drawn context menu.
/// </summary>
public sealed partial class OwnerDrawContextMenu : ContextMenu
{
    #region Fields
    Font menuFont;
    IIconSource imageList;

    bool enableBeveledImages;
    bool enableDisabledWhenParentDisabled;
    bool dimUnselected;

    MenuItem currentPopupMenuItem;
    #endregion

    /// <summary>
    /// Windows SystemParametersInfo action that asks whether flat menus are turned on.
    /// </summary>
    const int SPI_GETFLATMENU = 0x1022;

    /// <summary>
    /// Initializes a new instance of the OwnerDrawContextMenu class.
    /// </summary>
    public OwnerDrawContextMenu()
        : base()
    { 
        this.menuFont = SystemInformation.MenuFont;
        this.drawStyle = MenuDrawStyle.Classic;
        this.enableBeveledImages = true;
        this.enableDisabledWhenParentDisabled = true;
        this.dimUnselected = false;
    }

    /// <summary>
    /// Initializes a new instance of the OwnerDrawContextMenu class.
    /// </summary>
    /// <param name="menuItems"></param>
    public OwnerDrawContextMenu(MenuItem[] menuItems)
        : base(menuItems)
    {
        this.menuFont = SystemInformation.MenuFont;
        this.drawStyle = MenuDrawStyle.Classic;
        this.enableBeveledImages = true;
        this.enableDisabledWhenParentDisabled = true;
        this.dimUnselected = false;
    }

    /// <summary>
    /// Gets the icon source associated with the menu
    /// </summary>
    public IIconSource GetIconProvider()
    {
        return imageList;
    }

    /// <summary>
    /// Sets the icon source associated with the menu
    /// </summary>
    public void SetIconProvider(IIconSource value)
    {
        if (imageList == value)
            return;

        imageList = value;
    }

    /// <summary>
    /// Gets the Font of the menu
    /// </summary>
    public Font GetMenuFont()
    {
        return menuFont;
    }

    /// <summary>
    /// Sets the Font of the menu
    /// </summary>
    public void SetMenuFont(Font value)
    {
        if (menuFont == value)
            return;

        menuFont = value;
    }

    /// <summary>
    /// Gets the draw style
    /// </summary>
    public MenuDrawStyle GetDrawStyle()
    {
        return drawStyle;
    }

    /// <summary>
    /// Gets whether the text of unselected items is dimmed
    /// </summary>
    public bool GetDimUnselected()
    {
        return dimUnselected;
    }

    /// <summary>
    /// Sets whether the text of unselected items is dimmed
    /// </summary>
    public void SetDimUnselected(bool value)
    {
        if (dimUnselected == value)
            return;

        dimUnselected = value;
    }

    /// <summary>
    /// Gets whether disabled items are never drawn as selected
    /// </summary>
    public bool GetKeepDisabledUnselected()
    {
        return enableDisabledWhenParentDisabled;
    }

    /// <summary>
    /// Sets whether disabled items are never drawn as selected
    /// </summary>
    public void SetKeepDisabledUnselected(bool value)
    {
        if (enableDisabledWhenParentDisabled == value)
            return;

        enableDisabledWhenParentDisabled = value;
    }

    /// <summary>
    /// Gets whether images of selected items are drawn raised
    /// </summary>
    public bool GetUseRaisedIcons()
    {
        return enableBeveledImages;
    }

    /// <summary>
    /// Sets whether images of selected items are drawn raised
    /// </summary>
    public void SetUseRaisedIcons(bool value)
    {
        if (enableBeveledImages == value)
            return;

        enableBeveledImages = value;
    }

    /// <summary>
    /// Gets whether the menu font differs from the system menu font
    /// </summary>
    private bool ShouldSerializeMenuFont()
    {
        // The font is serialized only when it differs from the system menu font, which the
        // constructors and ResetMenuFont use as the default.
        return !menuFont.Equals(SystemInformation.MenuFont);
    }

    /// <summary>
    /// Resets the menu font to the system menu font
    /// </summary>
    private void ResetMenuFont()
    {
        menuFont = SystemInformation.MenuFont;
    }

    /// <summary>
    /// Gets the current popup menu item
    /// </summary>
    internal MenuItem GetHoveredItem()
    {
        return currentPopupMenuItem;
    }

    /// <summary>
    /// Overridden to setup the draw handlers
    /// </summary>
    protected override void OnPopup(EventArgs e)
    {
        base.OnPopup(e);

        // Cleared on every popup so an item from an earlier popup is not reported as hovered.
        currentPopupMenuItem = null;

        // Gets unhooked when needed in the event handlers
        RemoveHandlers(this.MenuItems);
        AddHandlers(this.MenuItems);
    }

    /// <summary>
    /// Adds event handlers recursively to all menu items
    /// </summary>
    /// <param name="menuitems"></param>
    private void AddHandlers(Menu.MenuItemCollection menuitems)
    {
        foreach (MenuItem mi in menuitems)
        {
            // Setup for owner drawing
            mi.OwnerDraw = true;
            mi.MeasureItem += new MeasureItemEventHandler(OnMeasureItem);
            mi.DrawItem += new DrawItemEventHandler(OnDrawItem);
            mi.Select += new EventHandler(OnItemSelected);
            mi.Popup += new EventHandler(OnItemPopup);

            // Recurse 
            AddHandlers(mi.MenuItems);
        }
    }

    /// <summary>
    /// Removes event handlers recursively from all menu items
    /// </summary>
    /// <param name="menuitems"></param>
    private void RemoveHandlers(Menu.MenuItemCollection menuitems)
    {
        foreach (MenuItem mi in menuitems)
        {
            // Remove these
            mi.MeasureItem -= new MeasureItemEventHandler(OnMeasureItem);
            mi.DrawItem -= new DrawItemEventHandler(OnDrawItem);
            mi.Select -= new EventHandler(OnItemSelected);
            mi.Popup -= new EventHandler(OnItemPopup);

            // Recurse
            RemoveHandlers(mi.MenuItems);
        }
    }

    /// <summary>
    /// Event handler when item is selected to track the current item for popup
    /// </summary>
    private void OnItemSelected(object sender, EventArgs e)
    {
        MenuItem mi = (MenuItem)sender;
        // An item that has been moved to a different menu unhooks itself here instead of updating
        // this menu's state.
        if (mi.GetContextMenu() == this)
            currentPopupMenuItem = mi;
        else
            mi.Select -= new EventHandler(OnItemSelected);
    }

    /// <summary>
    /// Event handler on item popup to update orphaned items
    /// </summary>
    private void OnItemPopup(object sender, EventArgs e)
    {
        // If the menu items belong to me, rehook their children
        MenuItem mi = (MenuItem)sender;

        if (mi.GetContextMenu() == this)
        {
            // Remove the old and add the new in case the menus have changed
            RemoveHandlers(mi.MenuItems);
            AddHandlers(mi.MenuItems);
        }
        else
            mi.Popup -= new EventHandler(OnItemPopup);
    }

    /// <summary>
    /// Gets the image for the given menu item
    /// </summary>
    /// <param name="menuItem">The item to retrieve an image for</param>
    /// <returns>The image for the item; null if there is no icon source</returns>
    private Image GetImage(MenuItem menuItem)
    {
        if (imageList != null)
            return imageList.GetImage(menuItem);

        return null;
    }

    /// <summary>
    /// Gets the image size to use for the MenuItems
    /// </summary>
    private Size MenuItemImageSize
    {
        get
        {
            // Without an icon source, 16x16 is assumed so the layout still reserves an image
            // column.
            if (imageList == null)
                return new Size(16, 16);

            return imageList.ImageSize;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the current OS is Windows XP with flat menus
    /// </summary>
    private bool IsWinXP
    {
        get
        {
            // Flat menus exist only from Windows version 5.1 on; earlier systems are treated as
            // having none without querying.
            if (Environment.OSVersion.Version < new Version(5, 1, 0, 0))
                return false;

            int result = 0;

            GdiHelper.SystemParametersInfo(SPI_GETFLATMENU,
                0, ref result, 0);

            return (result != 0);
        }
    }

    /// <summary>
    /// Measure the size of an menu item
    /// </summary>
    private void OnMeasureItem(object sender, MeasureItemEventArgs e)
    {
        MenuItem mi = (MenuItem)sender;

        // Unhook if we are now on a different menu
        if (mi.GetContextMenu() != this)
        {
            mi.MeasureItem -= new MeasureItemEventHandler(OnMeasureItem);
            return;
        }

        Graphics g = e.Graphics;

        // Separator
        if (mi.Text == "-")
        {
            // Width 0 lets the separator take the width set by the other items.
            e.ItemWidth = 0;

            if (UseOfficeStyle)
                e.ItemHeight = 3;
            else
                e.ItemHeight = SystemInformation.MenuHeight / 2;

            return;
        }

        Size size = new Size(0, 0);

        // Height of an item is the image or the height of the menu font
        size.Height += this.MenuItemImageSize.Height + CalculateMenuTextMargin;

        // We must have a constant distance between the image, text and shortcut
        size.Width += this.MenuItemImageSize.Width + CalculateMenuTextMargin +
            CalculateMenuTextMargin + this.MenuItemImageSize.Width +
            CalculateMenuTextMargin;

        // String content of the menu item
        string menuString = mi.Text;

        // If we have a shortcut, we make the menu string bigger so it forces us
        // to have the correct size
        if (mi.Shortcut != Shortcut.None && mi.ShowShortcut)
        {
            // The image width plus the shortcut text is appended only so the measured string
            // becomes long enough; the combined string is never drawn.
            menuString += this.MenuItemImageSize.Width +

            // Shortcut keys are handled by Keys.  The Keys type converter takes
            // one of the Shortcut values and converts it to its localized string.
            // so that's what we go for here
            TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(null, CultureInfo.InvariantCulture, (int)mi.Shortcut);
        }

        using (ComboItemPainter renderer = new ComboItemPainter(g))
        {
            // Measure the text
            Size textSize = renderer.MeasureString(menuString, menuFont);

            size.Width += textSize.Width;

            // With 16px images and a 6px margin the floor is 22px; taller text of, say, 18px gives
            // 24px.
            size.Height = Math.Max(textSize.Height + CalculateMenuTextMargin, size.Height);
        }

        e.ItemWidth = size.Width;
        e.ItemHeight = size.Height;
    }

    /// <summary>
    /// Draw the Menu Item
    /// </summary>
    private void OnDrawItem(object sender, DrawItemEventArgs e)
    {
        MenuItem mi = (MenuItem)sender;

        // Unhook if we are now on a different menu
        if (mi.GetContextMenu() != this)
        {
            mi.DrawItem -= new DrawItemEventHandler(OnDrawItem);
            return;
        }

        if (UseOfficeStyle)
            OnDrawWinXPMenu(mi, e);
        else
            OnDrawUsualMenu(mi, e);
    }

    /// <summary>
    /// Draws a menu item in the usual Windows 9x/Windows 2000 way
    /// </summary>
    private void OnDrawUsualMenu(MenuItem mi, DrawItemEventArgs e)
    {
        Graphics graphics = e.Graphics;
        Rectangle bounds = e.Bounds;
        bool selected = ((e.State & DrawItemState.Selected) != 0);
        bool disabled = ((e.State & DrawItemState.Disabled) != 0);

        // With the option set, a disabled item under the mouse is drawn as unselected.
        if (disabled && enableDisabledWhenParentDisabled)
            selected = false;

        // Draw the menu background
        Color menuColor = SystemColors.Menu;
        // Brushes created during drawing are not disposed here.
        Brush menuBrush = new SolidBrush(menuColor);
        graphics.FillRectangle(menuBrush, bounds);
        DrawOutside(graphics, menuColor, bounds);

        // Separator
        if (mi.Text == "-")
        {
            Rectangle rc = bounds;
            rc.Offset(0, bounds.Height / 2);

            ControlPaint.DrawBorder3D(graphics, rc, Border3DStyle.Etched, Border3DSide.Top);
            return;
        }

        // Get the image for the menu item
        Image image = GetImage(mi);

        // Find out if there is an image or not
        bool noImage = (image == null) && !mi.Checked;

        // Create a standard highlight region for when we are selected
        Color highlightColor = SystemColors.Highlight;
        Brush highlightBrush = new SolidBrush(highlightColor);

        Rectangle rectHighlight;

        // If we are selected, draw the highlight
        if (selected)
        {
            rectHighlight = bounds;

            // Shift it over
            if (!noImage && !IsWinXP)
                rectHighlight.Location = new Point(bounds.Left + CalculateRealImageColumn, bounds.Top);

            graphics.FillRectangle(highlightBrush, rectHighlight);
            DrawOutside(graphics, highlightColor, rectHighlight);
        }

        // Determine the text color now
        Color textColor = SystemColors.MenuText;
        Color disabledTextBrush = SystemColors.MenuText;

        // Dim the text of unselected items if requested
        if (dimUnselected && !selected)
        {
            textColor = ColorHelper.Demote(textColor, .3);
            disabledTextBrush = textColor;
        }

        // If we are selected we draw the highlight behind it
        if (selected && !disabled)
        {
            // Selected color
            textColor = SystemColors.HighlightText;

            // With flat menus on, the check glyph of a selected item uses the highlight text color
            // as well.
            if (IsWinXP)
                disabledTextBrush = textColor;
        }

        // Disable color if drawing over it
        if (disabled)
        {
            textColor = SystemColors.GrayText;
            disabledTextBrush = textColor;
        }

        // Figure out where our image rect would be
        Rectangle imageRect = new Rectangle(bounds.Left + 1, bounds.Top + 1, CalculateRealImageColumn - 2,
            bounds.Height - 2);

        // Draw the checkbox around if the checked mark will be drawn
        if (!IsWinXP && !disabled && !noImage)
        {
            if (mi.Checked)
            {
                Brush br = new SolidBrush(ColorHelper.Demote(menuColor, .4));

                graphics.FillRectangle(br, imageRect);
                ControlPaint.DrawBorder3D(graphics, imageRect, Border3DStyle.SunkenOuter);
            }
            else if (selected)
            {
                ControlPaint.DrawBorder3D(graphics, imageRect, Border3DStyle.RaisedInner);
            }
        }

        if (image != null)
        {
            // Draw the image in the middle of where it should
            Point ptImage = new Point(
                (int)(((bounds.Left + CalculateRealImageColumn / 2.0)) - (this.MenuItemImageSize.Width / 2.0)),
                (int)((bounds.Top + bounds.Height / 2.0) - (this.MenuItemImageSize.Height / 2.0)));

            // Actually draw the image appropriately
            if (disabled)
                ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Disabled);
            else
                ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Normal);
        }

        // No image, but drawing a check
        if (mi.Checked && image == null)
        {
            // Grab the widths of where the check would be
            Point ptCheck = new Point(bounds.Left + (CalculateRealImageColumn / 2) -
                (SystemInformation.MenuCheckSize.Width / 2), bounds.Top +
                (bounds.Height / 2) - (SystemInformation.MenuCheckSize.Height / 2));

            Rectangle rectCheck = new Rectangle(ptCheck, SystemInformation.MenuCheckSize);

            DrawMenuGlyph(graphics, rectCheck, disabledTextBrush, (mi.RadioCheck) ?
                MenuGlyph.Bullet : MenuGlyph.Checkmark);
        }

        // Draw the text
        DrawMenuStrings(graphics, mi, bounds, textColor, selected, disabled);
    }

    /// <summary>
    /// Draws the menu item in the new Windows XP Office style
    /// </summary>
    private void OnDrawWinXPMenu(MenuItem mi, DrawItemEventArgs e)
    {
        Graphics graphics = e.Graphics;
        Rectangle bounds = e.Bounds;
        bool selected = ((e.State & DrawItemState.Selected) != 0);
        bool disabled = ((e.State & DrawItemState.Disabled) != 0);

        // Disabled items are not drawn as selected when requested
        if (disabled && enableDisabledWhenParentDisabled)
            selected = false;

        // Draw the menu background
        Color menuColor = ColorHelper.Darken(SystemColors.Window, .02);
        Brush menuBrush = new SolidBrush(menuColor);

        Color imageColumnColor = SystemColors.Control;

        // Colors are blended toward the menu only outside high contrast mode, so high contrast
        // keeps the stronger system colors.
        if (!ColorHelper.IsHighContrastEnabled())
            imageColumnColor = ColorHelper.Demote(imageColumnColor, .25);

        Brush imageColumnBrush = new SolidBrush(imageColumnColor);

        Color highlightColor = SystemColors.Highlight;
        Color highlightDrawColor = ColorHelper.Demote(highlightColor, .7);
        if (!ColorHelper.IsHighContrastEnabled())
            highlightDrawColor = ColorHelper.Demote(highlightColor, .9);

        Brush highlightDrawBrush = new SolidBrush(highlightDrawColor);

        graphics.FillRectangle(menuBrush, bounds);
        DrawOutside(graphics, menuColor, bounds);

        // Draw the image/check column
        Rectangle rectImageColumn = new Rectangle(bounds.Left, bounds.Top, CalculateRealImageColumn, bounds.Height);

        graphics.FillRectangle(imageColumnBrush, rectImageColumn);
        DrawOutside(graphics, imageColumnColor, rectImageColumn);

        Rectangle rectCheckBorder = new Rectangle(bounds.Left + 1, bounds.Top + 1, CalculateRealImageColumn- 2,
                bounds.Height - 2);

        // The separator line starts after the image column and margin, leaving the column shade
        // unbroken.
        if (mi.Text == "-")
        {
            Rectangle rc = bounds;
            rc.Offset(CalculateRealImageColumn + CalculateMenuTextMargin, bounds.Height / 2);

            ControlPaint.DrawBorder3D(graphics, rc, Border3DStyle.Etched, Border3DSide.Top);

            return;
        }

        // Draw the selection if we are drawing over it
        if (selected)
        {
            graphics.FillRectangle(highlightDrawBrush, bounds);
            DrawOutside(graphics, highlightColor, bounds);
        }

        Color checkboxBorder;

        // If we are checked, draw in the open checkbox
        if (mi.Checked)
        {
            // Checked items get a filled box in the highlight color, or in gray text when
            // disabled, which is darker when the item is also selected.
            checkboxBorder = (disabled) ? SystemColors.GrayText : highlightColor;
            Color checkedColor = ColorHelper.Demote(checkboxBorder, .85);

            if (selected) checkedColor = ColorHelper.Demote(checkboxBorder, .55);

            Brush checkBrush = new SolidBrush(checkedColor);

            // Check the entire visible rect minus a pixel on the outside for the border background highlight
            graphics.FillRectangle(checkBrush, rectCheckBorder);
            DrawOutside(graphics, checkboxBorder, rectCheckBorder);
        }

        // Get the image
        Image image = GetImage(mi);

        // Figure out where it should be drawn if not null
        if (image != null)
        {
            Point ptImage = new Point((int)(bounds.Left + CalculateRealImageColumn / 2.0 - MenuItemImageSize.Width / 2.0),
            (int)(bounds.Top + bounds.Height / 2.0 - MenuItemImageSize.Height / 2.0));

            // Actually do the draws
            if (disabled)
            {
                ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Disabled);
            }
            else if (selected)
            {
                // If we are not checked and are beveling, fake the offset our self
                if (enableBeveledImages && !mi.Checked)
                {
                    // The beveled shadow is drawn 1px lower and right, then the image is drawn 1px
                    // up and left of its normal spot, so the raised icon ends up 2px above its
                    // shadow.
                    ptImage.Offset(1, 1);
                    ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Beveled);
                    ptImage.Offset(-2, -2);
                }

                ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Normal);
            }
            else
            {
                // Unselected enabled images are drawn embossed, selected ones in their normal
                // colors.
                ColorHelper.DrawImage(graphics, image, ptImage, ImageDrawStyle.Embossed);
            }
        }

        Color checkPenColor = SystemColors.MenuText;
        if (dimUnselected && !selected)
            checkPenColor = ColorHelper.Demote(checkPenColor, .3);

        if (disabled)
            checkPenColor = SystemColors.GrayText;

        // Two scenarios here.  If we are checked and are drawing a default check, we
        // draw the check mark or bullet
        if (mi.Checked && image == null)
        {
            // Draw the check mark/bullet
            if (!mi.RadioCheck)
            {
                // The hand-drawn check is placed near the centre of the column; Math.Max keeps it
                // from moving above or left of the item for small sizes.
                Point ptCheck = new Point(bounds.Left + Math.Max((CalculateRealImageColumn / 2) - (CalculateMenuTextMargin / 2), 0),
                    bounds.Top + Math.Max(bounds.Height / 2 - (CalculateMenuTextMargin / 2), 0));

                DrawMenuItemCheckmark(graphics, ptCheck.X, ptCheck.Y, checkPenColor, true);
            }
            else
            {
                Rectangle rectBullet = rectCheckBorder;
                rectBullet.Offset(1, 0);

                DrawMenuGlyph(graphics, rectBullet, checkPenColor, MenuGlyph.Bullet);
            }
        }

        DrawMenuStrings(graphics, mi, bounds, checkPenColor, selected, disabled);
    }

    /// <summary>
    /// Draws the string portion of the menu
    /// </summary>
    private void DrawMenuStrings(Graphics g, MenuItem mi, Rectangle bounds, Color c, bool selected,
        bool disabled)
    {
        using (ComboItemPainter renderer = new ComboItemPainter(g))
        {
            // Actually draw out the string
            if (mi.Text != null && mi.Text.Length > 0)
            {
                Size menuStringSize = renderer.MeasureString(mi.Text, menuFont);
                Point ptString = new Point();
                // The text X depends only on the column width and does not add bounds.X, because
                // menu items start at the left edge of the popup.
                ptString.X = CalculateRealImageColumn + CalculateMenuTextMargin;
                ptString.Y = bounds.Y + (bounds.Height - menuStringSize.Height) / 2;

                DrawCustomString(renderer, mi.Text, c, ptString, selected, disabled);
            }

            // Let the user show shortcut keys
            if (mi.Shortcut != Shortcut.None && mi.ShowShortcut)
            {
                string shortcutString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(null, CultureInfo.InvariantCulture, (int)mi.Shortcut);

                // This one is aligned on the right hand side
                Size shortcutSize = renderer.MeasureString(shortcutString, menuFont);
                Point ptShortcut = new Point();
                // Right-aligned, leaving the trailing image width plus a margin free, which
                // matches the space reserved while measuring.
                ptShortcut.X = bounds.X + bounds.Width - this.MenuItemImageSize.Width -
                    CalculateMenuTextMargin - shortcutSize.Width;
                ptShortcut.Y = bounds.Y + (bounds.Height - shortcutSize.Height) / 2;

                DrawCustomString(renderer, shortcutString, c, ptShortcut, selected, disabled);
            }
        }
    }

    /// <summary>
    /// Draws the string, with a shadow for disabled items in the classic style
    /// </summary>
    private void DrawCustomString(ComboItemPainter renderer, string final, Color stringColor,
        Point ptString, bool selected, bool disabled)
    {
        // Disabled, unselected items get a shadow when flat menus are off
        if (disabled && !selected && !IsWinXP)
        {
            // Classic disabled look: a light copy offset by 1px, then the text in a dark color
            // over it for an etched appearance.
            renderer.DrawString(final, new Point(ptString.X + 1, ptString.Y + 1), menuFont,
                SystemColors.ControlLightLight);

            stringColor = SystemColors.ControlDark;
        }

        renderer.DrawString(final, ptString, menuFont, stringColor);
    }

    /// <summary>
    /// The margin to the right of the image/check column
    /// </summary>
    private int CalculateMenuTextMargin
    {
        get
        {
            int margin = 6;

            // The margin is 6px by default and 4px for flat style without raised icons or for
            // classic style when system flat menus are on; measuring and drawing share it so
            // widths stay consistent.
            if (UseOfficeStyle && !enableBeveledImages)
                margin = 4;

            if (!UseOfficeStyle && IsWinXP)
                margin = 4;

            return margin;
        }
    }

    /// <summary>
    /// The margin with the image column
    /// </summary>
    private int CalculateRealImageColumn
    {
        get
        {
            // With 16px images this gives 22px or 20px, depending on the margin.
            return MenuItemImageSize.Width + CalculateMenuTextMargin;
        }
    }

    /// <summary>
    /// Draw the outside box of a 3D border
    /// </summary>
    private void DrawOutside(Graphics g, Color c, Rectangle bounds)
    {
        using (Pen p = new Pen(c))
        {
            // One pixel is taken off the width and height because DrawRectangle includes the far
            // edge; without it the outline would spill into the next item.
            Rectangle rect = new Rectangle(bounds.Left, bounds.Top,
                bounds.Width - 1, bounds.Height - 1);

            g.DrawRectangle(p, rect);
        }
    }

    /// <summary>
    /// Draw a crisp checkmark
    /// </summary>
    private void DrawMenuItemCheckmark(Graphics g, int x, int y, Color c, bool bigger)
    {
        // The check is seven 1px columns forming a V; with bigger set each column is one pixel
        // shorter.
        int minus = (bigger) ? 2 : 1;

        using (Pen p = new Pen(c, 0))
        {
            g.DrawLine(p, x, y + 2, x, y + 5 - minus);
            g.DrawLine(p, x + 1, y + 3, x + 1, y + 6 - minus);
            g.DrawLine(p, x + 2, y + 4, x + 2, y + 7 - minus);
            g.DrawLine(p, x + 3, y + 3, x + 3, y + 6 - minus);
            g.DrawLine(p, x + 4, y + 2, x + 4, y + 5 - minus);
            g.DrawLine(p, x + 5, y + 1, x + 5, y + 4 - minus);
            g.DrawLine(p, x + 6, y + 0, x + 6, y + 3 - minus);
        }
    }

    /// <summary>
    /// Draw a system menu glyph in the given color
    /// </summary>
    private void DrawMenuGlyph(Graphics g, Rectangle r, Color c, MenuGlyph glyph)
    {
        // 
        // Create a new bitmap of the source size
        // 
        Bitmap bmp = new Bitmap(r.Width, r.Height);

        Graphics bmpGraphics = Graphics.FromImage(bmp);
        ControlPaint.DrawMenuGlyph(bmpGraphics, 0, 0, r.Width, r.Height, glyph);

        bmpGraphics.Flush();

        // The glyph is drawn black on white; white is made transparent and black is remapped to
        // the requested color so the glyph takes any color.
        bmp.MakeTransparent(Color.White);

        // Setup the image attributes now
        ImageAttributes ia = new ImageAttributes();
        
        ColorMap map = new ColorMap();
        map.OldColor = Color.Black;
        map.NewColor = c;

        ia.SetRemapTable(new ColorMap[] { map });

        g.DrawImage(bmp, r, 0, 0, r.Width, r.Height, GraphicsUnit.Pixel, ia);

        ia.Dispose();
        bmpGraphics.Dispose();
        bmp.Dispose();
    }
}
