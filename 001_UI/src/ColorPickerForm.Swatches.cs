/*
 * Shows a 5-by-8 grid of fixed colour swatches and a More button below it, and returns the clicked
 * colour in SelectedColor. The constructor stores the starting colour, and the Load handler then
 * sizes the form, builds a ColorSwatch panel per table cell and lays out the button beneath. The
 * swatches and the button paint their hover and pressed looks by reading the cursor and mouse
 * buttons while painting, so every mouse event on the form or a child calls Refresh. Clicking a
 * swatch, or accepting the fuller dialog behind More, sets the colour and a DialogResult, and the
 * static table of colour strings and names is shared with GetColorName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SD = System.Drawing;

public partial class ColorPickerForm : ModalForm
{
    /// <summary>
    /// _btSize and _otSize are the swatch width and height, _btSpacing the gap between swatches,
    /// _rimWidth the highlight band inside a swatch, _screenEdgeGap the outer margin and
    /// _controlHeight the More button's height.
    /// </summary>
    private System.ComponentModel.Container _components = null;
    int _btSize = 18;
    int _otSize = 18;
    int _btSpacing = 0;
    int _rimWidth = 3;
    int _screenEdgeGap = 5;
    int _controlHeight = 22;
    /// <summary>
    /// Holds the starting colour until a swatch or the fuller dialog replaces it, so after a cancel
    /// it still holds the colour passed in.
    /// </summary>
    Color _selectedColour = Color.White;

    public ColorPickerForm(Color color)
    {
        this.InitializeComponent();

        // It is stored before Load runs so AddSwatches can mark the swatch that matches it as
        // active.
        _selectedColour = color;

        // Double buffering with all painting done in WM_PAINT reduces flicker, since the form is
        // refreshed on every mouse move.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
    }

    public Color SelectedColor
    {
        get { return _selectedColour; }
    }

    /// <summary>
    /// Scans the table row by row and returns the first matching swatch's name, parsing each colour
    /// string again on every call.
    /// </summary>
    public static string GetColorName(Color color)
    {
        // Rows and columns come from the shared table's dimensions, which the static constructor
        // fills as 5 by 8.
        int nRows = ColorPickerForm._basicColours.GetLength(0);
        int nCols = ColorPickerForm._basicColours.GetLength(1);

        for (int i = 0; i < nRows; i++)
        {
            for (int j = 0; j < nCols; j++)
            {
                Color c = ColorTranslator.FromHtml(ColorPickerForm._basicColours[i, j].HtmlColor);
                // Colours are compared through ToWin32, so alpha is ignored and only R, G and B
                // have to match.
                if (ColorTranslator.ToWin32(c) == ColorTranslator.ToWin32(color)) return ColorPickerForm._basicColours[i, j].ColorName;
            }
        }

        // When no swatch matches, a formatted string of the R, G and B values is returned instead
        // of a name.
        return String.Format(StringDecoder.Decode("ᒻᒰᒫᒑᓤᒙᓦᒕᒉᓤᒚᓦᒕᒉᓤᒛᓦᒒ"), color.R, color.G, color.B);
    }

    #region UI Events

    /// <summary>
    /// Swatches are built at Load rather than in the constructor, and the form's own mouse handlers
    /// keep the look right when the cursor leaves a swatch across the form's margin.
    /// </summary>
    private void ColourPickerDialog_Load(object sender, EventArgs e)
    {
        ColorHelper.ApplyVisualStyles(this);
        // The background is the window colour passed through ColorHelper.Darken, so the white
        // swatch still stands apart from it.
        BackColor = ColorHelper.Darken(SystemColors.Window, 0.02);
        AddSwatches();
        this.MouseMove += new MouseEventHandler(RepaintOnMouseEvent);
        this.MouseDown += new MouseEventHandler(RepaintOnMouseEvent);
        this.MouseUp += new MouseEventHandler(RepaintOnMouseEvent);
    }

    void RepaintOnMouseEvent(object sender, MouseEventArgs e)
    {
        // Each mouse event repaints the whole form so hover and pressed looks follow the cursor,
        // since the swatches test the cursor themselves while painting.
        this.Refresh();
    }

    /// <summary>
    /// Draws a one-pixel grey frame over the client area after the base paint.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);

        ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(150, 150, 150), ButtonBorderStyle.Solid);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // WS_CLIPCHILDREN keeps the form's own painting from drawing over the swatch panels.
            cp.Style |= 0x02000000; // WS_CLIPCHILDREN
            return cp;
        }
    }

    #endregion

    /// <summary>
    /// Form width is margin + 8 swatches + margin, so with 18-pixel swatches, no spacing and
    /// 5-pixel margins it is 5 + 144 + 5 = 154.
    /// </summary>
    void AddSwatches()
    {
        int nRows = ColorPickerForm._basicColours.GetLength(0);
        int nCols = ColorPickerForm._basicColours.GetLength(1);

        // Resize the dialog

        int width = _screenEdgeGap + _btSize * nCols + _btSpacing * (nCols - 1) + _screenEdgeGap;
        // Height counts the margins, the swatch rows and the gaps between them; with 5 rows of 18
        // pixels, no spacing and 5-pixel margins this is 100.
        int height = _screenEdgeGap + _otSize * nRows + _btSpacing * (nRows - 1) + _screenEdgeGap;

        // Below the grid there is room for the More button and one more margin; 100 + 22 + 5 gives
        // a form height of 127.
        this.Size = new Size(width, height + _controlHeight + _screenEdgeGap);

        // One ToolTip serves every swatch and the button, and a zero reshow delay shows the next
        // tip at once when the cursor moves between them.
        ToolTip tt = new ToolTip();
        tt.ReshowDelay = 0;

        // Create colour swatches

        for (int i = 0; i < nRows; i++)
        {
            for (int j = 0; j < nCols; j++)
            {
                // Each cell's colour string is parsed with ColorTranslator.FromHtml, so the table
                // must hold strings that method accepts.
                Color c = ColorTranslator.FromHtml(ColorPickerForm._basicColours[i, j].HtmlColor);
                // The swatch matching the starting colour is marked active so it is drawn
                // highlighted.
                bool activeColour = (ColorTranslator.ToWin32(c) == ColorTranslator.ToWin32(_selectedColour));
                // The rim width is passed as the swatch's padding, which sets how far the colour
                // is inset from the highlight border.
                System.Windows.Forms.Panel swatch = new ColorSwatch(c, activeColour, _rimWidth);

                // For the last column, j = 7, x is 5 + 126 = 131, so the swatch ends at 149 and
                // leaves the 5-pixel margin to 154; the last row, i = 4, ends at 95.
                int x = _screenEdgeGap + _btSize * j + _btSpacing * j;
                int y = _screenEdgeGap + _otSize * i + _btSpacing * i;
                swatch.Location = new Point(x, y);
                swatch.Size = new Size(_btSize, _otSize);
                tt.SetToolTip(swatch, ColorPickerForm._basicColours[i, j].ColorName);

                // ctlSwatch_Click is attached to MouseUp before the repaint handler, so the
                // selection is made before the refresh for that release.
                swatch.MouseUp += new MouseEventHandler(ctlSwatch_Click);
                // The swatches repaint the whole form as well as themselves, because the
                // previously hovered swatch also has to redraw in its plain look.
                swatch.MouseMove += new MouseEventHandler(RepaintOnMouseEvent);
                swatch.MouseDown += new MouseEventHandler(RepaintOnMouseEvent);
                swatch.MouseUp += new MouseEventHandler(RepaintOnMouseEvent);
                this.Controls.Add(swatch);
            }
        }

        // With a form height of 127 the button sits at y = 127 - 5 - 22 = 100, right under the
        // grid, and spans 154 - 10 = 144 pixels.
        System.Windows.Forms.Panel moreButton = new MoreButton();
        // The button is placed from the final form height, so it depends on the Size set above.
        moreButton.Location = new Point(_screenEdgeGap, this.Height - this._screenEdgeGap - _controlHeight);
        moreButton.Size = new Size(this.Width - 2 * _screenEdgeGap, _controlHeight);
        tt.SetToolTip(moreButton, StringDecoder.Decode("ᒶᓘᓛᓎᒉᒬᓘᓕᓘᓛᓜ"));
        // Releasing the mouse on the button opens the fuller dialog rather than picking a colour.
        moreButton.MouseUp += new MouseEventHandler(ctlCustomButton_Click);
        moreButton.MouseMove += new MouseEventHandler(RepaintOnMouseEvent);
        moreButton.MouseDown += new MouseEventHandler(RepaintOnMouseEvent);
        moreButton.MouseUp += new MouseEventHandler(RepaintOnMouseEvent);
        this.Controls.Add(moreButton);
    }

    /// <summary>
    /// The cast holds because this handler is attached only to ColorSwatch panels, and the swatch
    /// reports the colour it was built with.
    /// </summary>
    private void ctlSwatch_Click(object sender, MouseEventArgs e)
    {
        _selectedColour = ((ColorSwatch)sender).SwatchColor;
        // Setting DialogResult ends the modal loop and lets ConditionalClose accept the close.
        this.DialogResult = DialogResult.OK;
    }

    private void ctlCustomButton_Click(object sender, MouseEventArgs e)
    {
        // The popup is hidden first so the fuller dialog is not covered by this top-most form.
        this.Hide();
        // The fuller dialog starts from the current colour, and its GetColour result is used only
        // when it returns OK.
        ColorPickerDialog dialog = new ColorPickerDialog(_selectedColour);
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            _selectedColour = dialog.GetColour();
            this.DialogResult = DialogResult.OK;
        }
        else
        {
            // Cancelling the fuller dialog also cancels this picker rather than bringing the grid
            // back.
            this.DialogResult = DialogResult.Cancel;
        }
    }

    #region HTML color codes

    /// <summary>
    /// Pairs one colour string for ColorTranslator.FromHtml with the display name used for tooltips
    /// and GetColorName.
    /// </summary>
    private class SwatchInfo
    {
        public string HtmlColor;
        public string ColorName;

        public SwatchInfo(string htmlColor, string name)
        {
            this.HtmlColor = htmlColor;
            this.ColorName = name;
        }
    }
    #endregion

    /// <summary>
    /// A swatch panel that draws a highlighted rim when it is the active colour or under the
    /// cursor, then its colour inset by the padding.
    /// </summary>
    private class ColorSwatch : System.Windows.Forms.Panel
    {
        private Color _colour;
        private bool _active = false;
        /// <summary>
        /// Padding is the width in pixels of the band between the panel edge and the painted
        /// colour.
        /// </summary>
        private int _padding = 0;

        public ColorSwatch(Color color, bool active, int padding)
        {
            _colour = color;
            _active = active;
            _padding = padding;

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        public Color SwatchColor
        {
            get { return _colour; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            // Padding is the rim width, so the colour sits inside a band where the highlight
            // shows.
            Rectangle swatchRect = new Rectangle(_padding, _padding, this.Width - 2 * _padding, this.Height - 2 * _padding);

            // Hover is found by converting the screen cursor position into this panel's
            // coordinates at paint time, so the look is only as fresh as the last repaint.
            if (_active || this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                Color borderColour = SystemColors.Highlight;
                // The highlight fill is a lighter form of the system highlight colour, with the
                // unlightened highlight as the border.
                Color fillColour = ColorHelper.Lighten(borderColour, 0.7);
                // An inactive swatch darkens while a button is held down, and the active one
                // darkens while hovered.
                if ((!_active && Control.MouseButtons != MouseButtons.None) || (_active && this.ClientRectangle.Contains(this.PointToClient(Cursor.Position))))
                {
                    fillColour = ColorHelper.Darken(fillColour, 0.2);
                }

                using (SolidBrush brush = new SolidBrush(fillColour))
                {
                    g.FillRectangle(brush, this.ClientRectangle);
                }

                using (Pen pen = new Pen(borderColour))
                {
                    Rectangle border = this.ClientRectangle;
                    // The border rectangle is one pixel smaller so the right and bottom edges of
                    // the pen stay inside the client area.
                    border.Width -= 1;
                    border.Height -= 1;
                    g.DrawRectangle(pen, border);
                }
            }

            // The colour is painted after the highlight, so the highlight shows only in the rim:
            // an 18-pixel swatch with padding 3 gets a 12-by-12 colour square at (3,3).
            using (SolidBrush brush = new SolidBrush(_colour))
            {
                g.FillRectangle(brush, swatchRect);
            }

            // The light grey frame keeps pale colours such as white visible against the
            // background.
            using (Pen pen = new Pen(Color.FromArgb(180, 180, 180)))
            {
                Rectangle frame = swatchRect;
                frame.Width -= 1;
                frame.Height -= 1;
                g.DrawRectangle(pen, frame);
            }
        }
    }

    /// <summary>
    /// The More button panel: it is highlighted only while hovered, has no active state, and is
    /// darkened by 0.1 while a mouse button is held.
    /// </summary>
    private class MoreButton : System.Windows.Forms.Panel
    {
        public MoreButton()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            // Like ColorSwatch, it tests the cursor during painting, so it depends on the form's
            // Refresh calls for its hover look.
            if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                Color borderColour = SystemColors.Highlight;
                Color fillColour = ColorHelper.Lighten(borderColour, 0.7);
                if (Control.MouseButtons != MouseButtons.None)
                {
                    fillColour = ColorHelper.Darken(fillColour, 0.1);
                }

                using (SolidBrush brush = new SolidBrush(fillColour))
                {
                    g.FillRectangle(brush, this.ClientRectangle);
                }

                using (Pen pen = new Pen(borderColour))
                {
                    Rectangle border = this.ClientRectangle;
                    border.Width -= 1;
                    border.Height -= 1;
                    g.DrawRectangle(pen, border);
                }
            }

            // The label is centred both across and down the button.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            // The text uses the control's Font and a fixed black brush, whatever the hover state.
            g.DrawString(StringDecoder.Decode("ᒶᓘᓛᓎᒉᒬᓘᓕᓘᓛᓜᒗᒗᒗ"), this.Font, Brushes.Black, (RectangleF)this.ClientRectangle, format);
        }
    }

    /// <summary>
    /// The static constructor fills the shared table before any instance or GetColorName can read
    /// it.
    /// </summary>
    static ColorPickerForm()
    {
        // HTML colors

        SwatchInfo[,] HTMLColourCodes = new SwatchInfo[5, 8];

        // Row 0 of the table is the top row of the grid, and within each row columns run left to
        // right, so cell [i, j] is drawn at column j of row i.
        HTMLColourCodes[0, 0] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒙᒙᒙᒙ"), StringDecoder.Decode("ᒫᓕᓊᓌᓔ"));
        HTMLColourCodes[0, 1] = new SwatchInfo(StringDecoder.Decode("ᒌᒢᒢᒜᒜᒙᒙ"), StringDecoder.Decode("ᒫᓛᓘᓠᓗ"));
        HTMLColourCodes[0, 2] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒜᒜᒙᒙ"), StringDecoder.Decode("ᒸᓕᓒᓟᓎᒉᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[0, 3] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒜᒜᒙᒙ"), StringDecoder.Decode("ᒭᓊᓛᓔᒉᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[0, 4] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒜᒜᒟᒟ"), StringDecoder.Decode("ᒭᓊᓛᓔᒉᒽᓎᓊᓕ"));
        HTMLColourCodes[0, 5] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒙᒙᒡᒙ"), StringDecoder.Decode("ᒭᓊᓛᓔᒉᒫᓕᓞᓎ"));
        HTMLColourCodes[0, 6] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒜᒜᒢᒢ"), StringDecoder.Decode("ᒲᓗᓍᓒᓐᓘ"));
        HTMLColourCodes[0, 7] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒜᒜᒜᒜ"), StringDecoder.Decode("ᒰᓛᓊᓢᒖᒡᒙᒎ"));

        HTMLColourCodes[1, 0] = new SwatchInfo(StringDecoder.Decode("ᒌᒡᒙᒙᒙᒙᒙ"), StringDecoder.Decode("ᒭᓊᓛᓔᒉᒻᓎᓍ"));
        HTMLColourCodes[1, 1] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒟᒟᒙᒙ"), StringDecoder.Decode("ᒸᓛᓊᓗᓐᓎ"));
        HTMLColourCodes[1, 2] = new SwatchInfo(StringDecoder.Decode("ᒌᒡᒙᒡᒙᒙᒙ"), StringDecoder.Decode("ᒭᓊᓛᓔᒉᓂᓎᓕᓕᓘᓠ"));
        HTMLColourCodes[1, 3] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒡᒙᒙᒙ"), StringDecoder.Decode("ᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[1, 4] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒡᒙᒡᒙ"), StringDecoder.Decode("ᒽᓎᓊᓕ"));
        HTMLColourCodes[1, 5] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒙᒙᒯᒯ"), StringDecoder.Decode("ᒫᓕᓞᓎ"));
        HTMLColourCodes[1, 6] = new SwatchInfo(StringDecoder.Decode("ᒌᒟᒟᒟᒟᒢᒢ"), StringDecoder.Decode("ᒫᓕᓞᓎᒖᒰᓛᓊᓢ"));
        HTMLColourCodes[1, 7] = new SwatchInfo(StringDecoder.Decode("ᒌᒡᒙᒡᒙᒡᒙ"), StringDecoder.Decode("ᒰᓛᓊᓢᒖᒞᒙᒎ"));

        HTMLColourCodes[2, 0] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒙᒙᒙᒙ"), StringDecoder.Decode("ᒻᓎᓍ"));
        HTMLColourCodes[2, 1] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒢᒢᒙᒙ"), StringDecoder.Decode("ᒵᓒᓐᓑᓝᒉᒸᓛᓊᓗᓐᓎ"));
        HTMLColourCodes[2, 2] = new SwatchInfo(StringDecoder.Decode("ᒌᒢᒢᒬᒬᒙᒙ"), StringDecoder.Decode("ᒵᓒᓖᓎ"));
        HTMLColourCodes[2, 3] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒢᒢᒟᒟ"), StringDecoder.Decode("ᒼᓎᓊᒉᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[2, 4] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒬᒬᒬᒬ"), StringDecoder.Decode("ᒪᓚᓞᓊ"));
        HTMLColourCodes[2, 5] = new SwatchInfo(StringDecoder.Decode("ᒌᒜᒜᒟᒟᒯᒯ"), StringDecoder.Decode("ᒵᓒᓐᓑᓝᒉᒫᓕᓞᓎ"));
        HTMLColourCodes[2, 6] = new SwatchInfo(StringDecoder.Decode("ᒌᒡᒙᒙᒙᒡᒙ"), StringDecoder.Decode("ᒿᓒᓘᓕᓎᓝ"));
        HTMLColourCodes[2, 7] = new SwatchInfo(StringDecoder.Decode("ᒌᒢᒢᒢᒢᒢᒢ"), StringDecoder.Decode("ᒰᓛᓊᓢᒖᒝᒙᒎ"));

        HTMLColourCodes[3, 0] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒙᒙᒯᒯ"), StringDecoder.Decode("ᒹᓒᓗᓔ"));
        HTMLColourCodes[3, 1] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒬᒬᒙᒙ"), StringDecoder.Decode("ᒰᓘᓕᓍ"));
        HTMLColourCodes[3, 2] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒯᒯᒙᒙ"), StringDecoder.Decode("ᓂᓎᓕᓕᓘᓠ"));
        HTMLColourCodes[3, 3] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒯᒯᒙᒙ"), StringDecoder.Decode("ᒫᓛᓒᓐᓑᓝᒉᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[3, 4] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒯᒯᒯᒯ"), StringDecoder.Decode("ᒽᓞᓛᓚᓘᓒᓜᓎ"));
        HTMLColourCodes[3, 5] = new SwatchInfo(StringDecoder.Decode("ᒌᒙᒙᒬᒬᒯᒯ"), StringDecoder.Decode("ᒼᓔᓢᒉᒫᓕᓞᓎ"));
        HTMLColourCodes[3, 6] = new SwatchInfo(StringDecoder.Decode("ᒌᒢᒢᒜᒜᒟᒟ"), StringDecoder.Decode("ᒹᓕᓞᓖ"));
        HTMLColourCodes[3, 7] = new SwatchInfo(StringDecoder.Decode("ᒌᒬᒙᒬᒙᒬᒙ"), StringDecoder.Decode("ᒰᓛᓊᓢᒖᒛᒞᒎ"));

        HTMLColourCodes[4, 0] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒢᒢᒬᒬ"), StringDecoder.Decode("ᒻᓘᓜᓎ"));
        HTMLColourCodes[4, 1] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒬᒬᒢᒢ"), StringDecoder.Decode("ᒽᓊᓗ"));
        HTMLColourCodes[4, 2] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒯᒯᒢᒢ"), StringDecoder.Decode("ᒵᓒᓐᓑᓝᒉᓂᓎᓕᓕᓘᓠ"));
        HTMLColourCodes[4, 3] = new SwatchInfo(StringDecoder.Decode("ᒌᒬᒬᒯᒯᒬᒬ"), StringDecoder.Decode("ᒵᓒᓐᓑᓝᒉᒰᓛᓎᓎᓗ"));
        HTMLColourCodes[4, 4] = new SwatchInfo(StringDecoder.Decode("ᒌᒬᒬᒯᒯᒯᒯ"), StringDecoder.Decode("ᒵᓒᓐᓑᓝᒉᒽᓞᓛᓚᓞᓘᓒᓜᓎ"));
        HTMLColourCodes[4, 5] = new SwatchInfo(StringDecoder.Decode("ᒌᒢᒢᒬᒬᒯᒯ"), StringDecoder.Decode("ᒹᓊᓕᓎᒉᒫᓕᓞᓎ"));
        HTMLColourCodes[4, 6] = new SwatchInfo(StringDecoder.Decode("ᒌᒬᒬᒢᒢᒯᒯ"), StringDecoder.Decode("ᒵᓊᓟᓎᓗᓍᓎᓛ"));
        HTMLColourCodes[4, 7] = new SwatchInfo(StringDecoder.Decode("ᒌᒯᒯᒯᒯᒯᒯ"), StringDecoder.Decode("ᓀᓑᓒᓝᓎ"));

        // The table is published only after all 40 cells are filled, so readers never see a partly
        // filled grid.
        _basicColours = HTMLColourCodes;
    }
}
