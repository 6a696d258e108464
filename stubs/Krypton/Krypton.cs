// Stand-in for ComponentFactory.Krypton.Toolkit (an outside themed-controls library): the controls and palette settings
// the code uses, as plain WinForms Panel, TextBox and Label-like controls that draw their own borders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Gives each palette mode and back style one fixed colour and draws plain one-pixel lines and
    /// flat fills. Panels, groups, edges and text boxes look up the global mode only when they
    /// paint. The text box hosts a borderless WinForms TextBox and rebuilds its strip of buttons
    /// from ButtonSpecs.
    /// </summary>
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver, Office2007Black, SparkleBlue, Custom }

    public enum PaletteBorderStyle
    {
        ButtonStandalone, ControlClient, ControlRibbon, GridHeaderColumnList, HeaderPrimary, HeaderSecondary, HeaderForm, HeaderCalendar,
    }

    public enum PaletteBackStyle
    {
        ControlClient, ControlGroupBox, GridHeaderColumnList, HeaderSecondary, PanelCustom1,
    }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }

    public enum InheritBool { Inherit, True, False }

    public enum PaletteButtonStyle { Inherit, Standalone }

    public enum PaletteButtonSpecStyle { Generic, DropDown }

    public enum LabelStyle { NormalControl, SuperTip }

    public enum PaletteRounding { None }

    /// <summary>Colours shared by every Krypton stand-in for a palette mode.</summary>
    internal static class KryptonColors
    {
        public static Color Border(PaletteMode mode)
        {
            switch (mode)
            {
                case PaletteMode.Office2007Blue: return Color.FromArgb(101, 147, 207);
                case PaletteMode.SparkleBlue: return Color.FromArgb(46, 60, 103);
                case PaletteMode.Office2007Black: return Color.FromArgb(76, 83, 92);
                default: return Color.FromArgb(160, 160, 160);
            }
        }

        public static Color Back(PaletteBackStyle style)
        {
            switch (style)
            {
                case PaletteBackStyle.ControlClient: return SystemColors.Window;
                case PaletteBackStyle.HeaderSecondary:
                case PaletteBackStyle.GridHeaderColumnList: return Color.FromArgb(233, 236, 241);
                default: return SystemColors.Control;
            }
        }

        public static void DrawBorders(Graphics g, Rectangle r, PaletteDrawBorders borders, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                if ((borders & PaletteDrawBorders.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top);
                if ((borders & PaletteDrawBorders.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                if ((borders & PaletteDrawBorders.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((borders & PaletteDrawBorders.Right) != 0) g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
        }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; } = Color.Empty;
        /// <summary>
        /// Color2 is never read here, so a back is always the single colour Color1, unlike Krypton,
        /// which uses Color2 for its gradient colour styles.
        /// </summary>
        public Color Color2 { get; set; } = Color.Empty;
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; } = Color.Empty;
        public PaletteDrawBorders DrawBorders { get; set; } = PaletteDrawBorders.All;
        /// <summary>
        /// Rounding and Width are never read here, so borders are always square and one pixel wide,
        /// unlike Krypton, which draws rounded and wider borders from them.
        /// </summary>
        public int Rounding { get; set; }
        public int Width { get; set; } = 1;
    }

    public class PaletteContent
    {
        private Font font;
        private Color color1 = Color.Empty;

        internal event EventHandler Changed;

        public Font Font { get { return font; } set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color Color1 { get { return color1; } set { color1 = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>One state's look (common, normal, ...).</summary>
    public class PaletteState
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
        public InheritBool Draw { get; set; } = InheritBool.Inherit;
    }

    /// <summary>Holds the palette for every Krypton control of the process.</summary>
    public class KryptonManager : Component
    {
        public static event EventHandler GlobalPaletteChanged;
        private static PaletteMode global = PaletteMode.Office2007Blue;

        public PaletteMode GlobalPaletteMode
        {
            get { return global; }
            set
            {
                if (global == value) return;
                global = value;
                // No control here listens to this event, and each one reads the mode only when it
                // next paints, unlike Krypton, whose controls redraw as soon as the global palette
                // changes.
                GlobalPaletteChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        internal static PaletteMode Resolve(PaletteMode mode)
        {
            return mode == PaletteMode.Global ? global : mode;
        }
    }

    /// <summary>A one-pixel dividing line.</summary>
    public class KryptonBorderEdge : Control
    {
        private Orientation orientation = Orientation.Horizontal;
        private PaletteBorderStyle borderStyle = PaletteBorderStyle.ControlClient;
        private PaletteMode paletteMode = PaletteMode.Global;

        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            TabStop = false;
            Size = new Size(50, 1);
        }

        public PaletteBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public PaletteMode PaletteMode { get { return paletteMode; } set { paletteMode = value; Invalidate(); } }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                if (orientation == value) return;
                orientation = value;
                if (AutoSize) Size = orientation == Orientation.Horizontal ? new Size(Width, 1) : new Size(1, Height);
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return orientation == Orientation.Horizontal ? new Size(Width, 1) : new Size(1, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(KryptonColors.Border(KryptonManager.Resolve(paletteMode))))
                e.Graphics.FillRectangle(brush, orientation == Orientation.Horizontal ? new Rectangle(0, 0, Width, 1) : new Rectangle(0, 0, 1, Height));
        }
    }

    /// <summary>A panel painted in a palette back style.</summary>
    public class KryptonPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }

        private PaletteBackStyle backStyle = PaletteBackStyle.ControlClient;

        public KryptonPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public PaletteBackStyle PanelBackStyle { get { return backStyle; } set { backStyle = value; Invalidate(); } }
        public PaletteMode PaletteMode { get; set; } = PaletteMode.Global;
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (StateNormal.Draw == InheritBool.False)
            {
                base.OnPaintBackground(e);
                return;
            }
            Color back = !StateNormal.Back.Color1.IsEmpty ? StateNormal.Back.Color1 : !StateCommon.Back.Color1.IsEmpty ? StateCommon.Back.Color1 : KryptonColors.Back(backStyle);
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }

    /// <summary>A bordered group whose content goes in <see cref="Panel"/>.</summary>
    public class KryptonGroup : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }

        private readonly KryptonPanel panel = new KryptonPanel();

        public KryptonGroup()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            panel.Dock = DockStyle.Fill;
            Padding = new Padding(1);
            Controls.Add(panel);
        }

        public KryptonPanel Panel { get { return panel; } }
        public PaletteBackStyle GroupBackStyle { get { return panel.PanelBackStyle; } set { panel.PanelBackStyle = value; } }
        public PaletteBorderStyle GroupBorderStyle { get; set; } = PaletteBorderStyle.ControlClient;
        public PaletteMode PaletteMode { get; set; } = PaletteMode.Global;
        public PaletteState StateCommon { get { return panel.StateCommon; } }
        public PaletteState StateNormal { get { return panel.StateNormal; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaletteBorder border = StateNormal.Border;
            // StateNormal's border colour is ignored and a side is drawn only when both states
            // include it, unlike Krypton, where a StateNormal value takes precedence over
            // StateCommon.
            PaletteDrawBorders sides = border.DrawBorders & StateCommon.Border.DrawBorders;
            Color color = !StateCommon.Border.Color1.IsEmpty ? StateCommon.Border.Color1 : KryptonColors.Border(KryptonManager.Resolve(PaletteMode));
            KryptonColors.DrawBorders(e.Graphics, ClientRectangle, sides, color);
        }
    }

    /// <summary>A button shown inside a Krypton text box.</summary>
    public class ButtonSpecAny : Component
    {
        public event EventHandler Click;

        public string Text { get; set; } = string.Empty;
        public string ExtraText { get; set; } = string.Empty;
        public Image Image { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public string ToolTipTitle { get; set; } = string.Empty;
        public string ToolTipBody { get; set; } = string.Empty;
        public string UniqueName { get; set; } = Guid.NewGuid().ToString("N");
        public bool Visible { get; set; } = true;
        public ContextMenuStrip ContextMenuStrip { get; set; }

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonSpecAnyCollection : List<ButtonSpecAny>
    {
        private readonly KryptonTextBox owner;

        internal ButtonSpecAnyCollection(KryptonTextBox owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only AddRange rebuilds the buttons here. Add, Insert, Remove and Clear inherited from
        /// List leave the shown buttons as they were, and later changes to a spec's Text, Image or
        /// Visible never show, unlike Krypton, whose text box follows every change to its button
        /// specs.
        /// </summary>
        public new void AddRange(IEnumerable<ButtonSpecAny> specs)
        {
            base.AddRange(specs);
            owner.LayoutButtons();
        }
    }

    /// <summary>A bordered text box with optional buttons at its right.</summary>
    public class KryptonTextBox : Control
    {
        private readonly TextBox textBox = new TextBox();
        private readonly List<Button> buttons = new List<Button>();
        private readonly ToolTip toolTip = new ToolTip();

        public KryptonTextBox()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            ButtonSpecs = new ButtonSpecAnyCollection(this);
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.GotFocus += (s, e) => OnGotFocus(e);
            textBox.LostFocus += (s, e) => OnLostFocus(e);
            textBox.Enter += (s, e) => OnEnter(e);
            textBox.Leave += (s, e) => OnLeave(e);
            StateCommon.Content.Changed += (s, e) =>
            {
                textBox.ForeColor = StateCommon.Content.Color1.IsEmpty ? ForeColor : StateCommon.Content.Color1;
                textBox.Font = StateCommon.Content.Font ?? Font;
            };
            Padding = new Padding(2);
            Size = new Size(100, 20);
            BackColor = SystemColors.Window;
            Controls.Add(textBox);
        }

        public TextBox TextBox { get { return textBox; } }
        public ButtonSpecAnyCollection ButtonSpecs { get; }
        public PaletteMode PaletteMode { get; set; } = PaletteMode.Global;
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public bool AllowButtonSpecToolTips { get; set; }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }
        public bool Multiline { get { return textBox.Multiline; } set { textBox.Multiline = value; } }
        public bool AcceptsReturn { get { return textBox.AcceptsReturn; } set { textBox.AcceptsReturn = value; } }
        public ScrollBars ScrollBars { get { return textBox.ScrollBars; } set { textBox.ScrollBars = value; } }
        public int MaxLength { get { return textBox.MaxLength; } set { textBox.MaxLength = value; } }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public bool ReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }
        public override Font Font { get { return base.Font; } set { base.Font = value; textBox.Font = value; } }

        public new void Focus() { textBox.Focus(); }
        public void SelectAll() { textBox.SelectAll(); }

        internal void LayoutButtons()
        {
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (ButtonSpecAny spec in ButtonSpecs)
            {
                ButtonSpecAny s = spec;
                Button b = new Button { Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, Image = s.Image, Text = s.Image == null ? s.Text : string.Empty, Visible = s.Visible, TabStop = false };
                b.FlatAppearance.BorderSize = 0;
                b.Click += (o, e) =>
                {
                    if (s.Type == PaletteButtonSpecStyle.DropDown && s.ContextMenuStrip != null)
                        s.ContextMenuStrip.Show(b, new Point(0, b.Height));
                    s.PerformClick();
                };
                if (AllowButtonSpecToolTips && (s.ToolTipTitle.Length > 0 || s.ToolTipBody.Length > 0))
                    toolTip.SetToolTip(b, s.ToolTipTitle.Length > 0 && s.ToolTipBody.Length > 0 ? s.ToolTipTitle + Environment.NewLine + s.ToolTipBody : s.ToolTipTitle + s.ToolTipBody);
                buttons.Add(b);
                Controls.Add(b);
            }
            textBox.BringToFront();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The text box never reads StateNormal here: its border and content come only from
            // StateCommon, unlike Krypton, where StateNormal overrides StateCommon.
            PaletteDrawBorders sides = StateCommon.Border.DrawBorders;
            Color color = !StateCommon.Border.Color1.IsEmpty ? StateCommon.Border.Color1 : KryptonColors.Border(KryptonManager.Resolve(PaletteMode));
            KryptonColors.DrawBorders(e.Graphics, ClientRectangle, sides, color);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor;
        }
    }
}
