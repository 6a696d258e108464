using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Properties;

/// <summary>
/// TextBox control that supports the hidden text label as well as a menu of suggestions
/// </summary>
public partial class acW : UserControl
{
    bool textLabel;                             // If we are displaying the text label or actual text
    pO xmlService;                              // For XML documents

    /// <summary>
    /// Event for text changing
    /// </summary>
    public new event EventHandler TextChanged;

    private TextBoxHandleMonitor textboxHandleMonitor;    // for rendering the label text directly onto the textbox

    System.ComponentModel.IContainer components = null;
    KryptonTextBox textBox;
    ButtonSpecAny buttonActions;
    ButtonSpecAny buttonEditor;
    ContextMenuStrip contextMenuStrip;
    ToolStripMenuItem toolStripMenuItem;

    public acW()
    {
        InitializeComponent();

        xmlService = new aeP();
        SetMenuItems();
    }

    /// <summary>
    /// Performing initialization done at run-time
    /// </summary>
    void OnLoad(object sender, EventArgs e)
    {
        textBox.StateCommon.Border.Color1 = VisualStyleInformation.TextControlBorder;
        textBox.TextChanged += OnTextChange;

        // The monitor is attached here rather than in the constructor because the textbox handle
        // must exist before it can be assigned.
        textboxHandleMonitor = new TextBoxHandleMonitor(this);
        textboxHandleMonitor.AssignHandle(textBox.TextBox.Handle);

        // Control the lifetime of the TextBoxHandleMonitor
        textBox.TextBox.HandleDestroyed += OnTextBoxHandleDestroyed;        
        // Handle creation and destruction are tracked because a recreated textbox handle would
        // otherwise leave the label unpainted.
        textBox.TextBox.HandleCreated += OnTextBoxHandleCreated;
    }

    /// <summary>
    /// The handle of the textbox has been created
    /// </summary>
    void OnTextBoxHandleCreated(object sender, EventArgs e)
    {
        // The monitor is bound to one window handle, so any previous monitor is released before a
        // new one is attached to the recreated handle; without this the old monitor would keep
        // subclassing a dead handle.
        OnTextBoxHandleDestroyed(sender, e);
        textboxHandleMonitor = new TextBoxHandleMonitor(this);
        textboxHandleMonitor.AssignHandle(textBox.TextBox.Handle);
    }

    /// <summary>
    /// The handle of the textbox has been destroyed
    /// </summary>
    void OnTextBoxHandleDestroyed(object sender, EventArgs e)
    {
        if (textboxHandleMonitor != null)
        {
            textboxHandleMonitor.ReleaseHandle();
            textboxHandleMonitor = null;
        }
    }

    /// <summary>
    /// The service providing the XML suggestions
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public pO XmlService
    {
        get { return xmlService; }
        set
        {
            xmlService = value;
            SetMenuItems();
        }
    }

    /// <summary>
    /// Indicates if the text label is being shown
    /// </summary>
    [DefaultValue(false)]
    public bool TextLabelVisible
    {
        get { return textLabel; }
        set
        {
            if (value != textLabel)
            {
                // If we are turning the label on - set the default text
                if (value)
                {
                    // The text is reset before the flag is set, so the textbox change handler sees
                    // the label still off and leaves the new flag alone.
                    SetText(aiv.a(""));
                }

                textLabel = value;
                // Invalidating forces a repaint so the label appears or disappears at once.
                textBox.TextBox.Invalidate();
            }
        }
    }

    /// <summary>
    /// Gets or sets the text assoicated with the control
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get { return textBox.Text; }
        set
        {
            // Setting text clears the label even when the new text is empty.
            SetText(value);

            // If we are setting the text - no more label
            if (textLabel)
            {
                textLabel = false;
                textBox.TextBox.Invalidate();
            }
        }
    }

    /// <summary>
    /// Returns the source of suggestions
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public acU SuggestionSource
    {
        get { return udp; }
    }

    /// <summary>
    /// The value of the source of suggestions
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Aa SuggestionValue
    {
        get { return udq; }
        set { udq = value; }
    }

    /// <summary>
    /// Gets or sets whether the textbox is multiline.
    /// </summary>
    [DefaultValue(false)]
    public bool Multiline
    {
        get { return textBox.Multiline; }
        set
        {
            textBox.Multiline = value;
            textBox.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
	        textBox.AcceptsReturn = value;
        }
    }

    /// <summary>
    /// Gets or sets the maximum text length
    /// </summary>
    [DefaultValue(0)]
    public int MaxLength
    {
        get { return textBox.MaxLength; }
        set { textBox.MaxLength = value; }
    }

    /// <summary>
    /// Determines if the suggestions button on this TextBox is visible or not.
    /// </summary>
    [DefaultValue(false)]
    public bool FindButtonVisible
    {
        get { return buttonActions.Visible; }
        set { buttonActions.Visible = value; }
    }

    /// <summary>
    /// Sets the text and moves the caret to its end
    /// </summary>
    void SetText(string value)
    {
        textBox.Text = value;
        // The caret is moved to the end with nothing selected.
        textBox.SelectionStart = textBox.Text.Length;
        textBox.SelectionLength = 0;
    }

    /// <summary>
    /// Sets up the quick menu of suggestions
    /// </summary>
    void SetMenuItems()
    {
        // The menu is left unbuilt when this check succeeds, so the suggestion service is not
        // queried then.
        if (VV.a(this)) return;

        // Rebuilding starts from an empty menu, so designer items and earlier suggestions are
        // dropped each time the service changes.
        contextMenuStrip.Items.Clear();

        foreach (acX tool in XmlService.GetSuggestions(udp))
        {
            ToolStripMenuItem item = new ToolStripMenuItem(tool.Xml, null, e);

            // A described suggestion is bracketed by a bold heading above and a separator below;
            // an undescribed one is added bare.
            if (!string.IsNullOrWhiteSpace(tool.Description))
            {
                contextMenuStrip.Items.Add(new ToolStripLabel(tool.Description) { Font = new Font(Font, FontStyle.Bold) });
            }

            contextMenuStrip.Items.Add(item);

            if (!string.IsNullOrWhiteSpace(tool.Description))
            {
                contextMenuStrip.Items.Add(new ToolStripSeparator());
            }
        }

        // A trailing separator left by the last described suggestion is removed so the menu never
        // ends with one.
        if (contextMenuStrip.Items.Count > 0 && contextMenuStrip.Items[contextMenuStrip.Items.Count - 1] is ToolStripSeparator)
        {
            contextMenuStrip.Items.RemoveAt(contextMenuStrip.Items.Count - 1);
        }
    }

    /// <summary>
    /// The editor button was clicked
    /// </summary>
    void OnEditorClick(object sender, EventArgs e)
    {
        using (acV form = new acV())
        {
            form.a(textBox.Text);

            // The text is replaced only when the dialog is accepted; cancelling keeps the current
            // text.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SetText(form.a());
            }
        }
    }

    /// <summary>
    /// Something changed in the textbox
    /// </summary>
    void OnTextChange(object sender, EventArgs e)
    {
        // Any edit, including one made by SetText, turns the label off.
        if (textLabel)
        {
            textLabel = false;
            textBox.TextBox.Invalidate();
        }

        if (TextChanged != null)
        {
            TextChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Designer generated
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer generated
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.textBox = new KryptonTextBox();
        this.buttonActions = new ButtonSpecAny();
        this.contextMenuStrip = new ContextMenuStrip(this.components);
        this.toolStripMenuItem = new ToolStripMenuItem();
        this.buttonEditor = new ButtonSpecAny();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // textBox
        // 
        this.textBox.AllowButtonSpecToolTips = true;
        this.textBox.ButtonSpecs.AddRange(new ButtonSpecAny[] {
            this.buttonActions,
            this.buttonEditor});
        this.textBox.Dock = DockStyle.Fill;
        this.textBox.Location = new Point(0, 0);
        this.textBox.Name = aiv.a("ᓝᓘᓔᓎᓗᒽᓎᓡᓝᒫᓘᓡ");
        this.textBox.PaletteMode = PaletteMode.ProfessionalOffice2003;
        this.textBox.Size = new Size(210, 21);
        this.textBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
        this.textBox.StateCommon.Content.Font = new Font(aiv.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox.TabIndex = 221;
        // 
        // buttonActions
        // 
        this.buttonActions.ContextMenuStrip = this.contextMenuStrip;
        this.buttonActions.ExtraText = aiv.a("");
        this.buttonActions.Image = null;
        this.buttonActions.Style = PaletteButtonStyle.Standalone;
        this.buttonActions.Text = aiv.a("");
        this.buttonActions.ToolTipBody = aiv.a("ᒲᓗᓜᓎᓛᓝᓜᒉᓊᒉᓝᓘᓔᓎᓗᒉᓒᓗᓝᓘᒉᓝᓑᓎᒉᓝᓘᓔᓎᓗᒉᓝᓎᓡᓝᒉᓋᓘᓡᒗᒉᒉᒲᓏᒉᓝᓎᓡᓝᒉᓒᓜᒉᓜᓎᓕᓎᓌᓝᓎᓍᒕᒉᑶᑳᓝᓑᓎᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒉᓠᓒᓕᓕᒉᓋᓎᒉᓛᓎᓙᓕᓊᓌᓎᓍᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓒᓗᓜᓎᓛᓝᓎᓍᒉᓝᓘᓔᓎᓗᒗ");
        this.buttonActions.ToolTipStyle = LabelStyle.SuperTip;
        this.buttonActions.ToolTipTitle = aiv.a("ᒲᓗᓜᓎᓛᓝᒉᒽᓘᓔᓎᓗ");
        this.buttonActions.Type = PaletteButtonSpecStyle.DropDown;
        this.buttonActions.UniqueName = aiv.a("ᒭᒡᒠᒭᒪᒢᒜᒙᒜᒠᒟᒮᒝᒬᒪᒪᒭᒡᒠᒭᒪᒢᒜᒙᒜᒠᒟᒮᒝᒬᒪᒪ");
        this.buttonActions.Click += new EventHandler(this.g);
        // 
        // contextMenuStrip
        // 
        this.contextMenuStrip.Font = new Font(aiv.a("ᒼᓎᓐᓘᓎᒉᒾᒲ"), 9F);
        this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem});
        this.contextMenuStrip.Name = aiv.a("ᓌᓘᓗᓝᓎᓡᓝᒶᓎᓗᓞᒼᓝᓛᓒᓙ");
        this.contextMenuStrip.Size = new Size(181, 26);
        // 
        // toolStripMenuItem
        // 
        this.toolStripMenuItem.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒶᓎᓗᓞᒲᓝᓎᓖᒚ");
        this.toolStripMenuItem.Size = new Size(180, 22);
        this.toolStripMenuItem.Text = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒶᓎᓗᓞᒲᓝᓎᓖᒚ");
        this.toolStripMenuItem.ToolTipText = aiv.a("ᒞᒜᒛᒚᒜ");
        // 
        // buttonEditor
        // 
        this.buttonEditor.ExtraText = aiv.a("");
        this.buttonEditor.Image = Resources.eP();
        this.buttonEditor.Style = PaletteButtonStyle.Standalone;
        this.buttonEditor.Text = aiv.a("");
        this.buttonEditor.ToolTipBody = aiv.a("ᒮᓍᓒᓝᒉᓝᓑᓎᒉᓝᓘᓔᓎᓗᒉᓌᓘᓗᓝᓎᓗᓝᒉᓒᓗᒉᓝᓑᓎᒉᓝᓘᓔᓎᓗᒉᓁᒼᒵᒉᓎᓍᓒᓝᓘᓛᒗ");
        this.buttonEditor.ToolTipStyle = LabelStyle.SuperTip;
        this.buttonEditor.ToolTipTitle = aiv.a("ᒽᓘᓔᓎᓗᒉᒮᓍᓒᓝᓘᓛ");
        this.buttonEditor.UniqueName = aiv.a("ᒜᒝᒞᒛᒠᒭᒜᒙᒛᒡᒜᒠᒝᒡᒢᒪᒜᒝᒞᒛᒠᒭᒜᒙᒛᒡᒜᒠᒝᒡᒢᒪ");
        this.buttonEditor.Click += new EventHandler(this.OnEditorClick);
        // 
        // acW
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.textBox);
        this.Name = aiv.a("ᒽᓎᓖᓙᓕᓊᓝᓎᒽᓘᓔᓎᓗᒽᓎᓡᓝᒫᓘᓡ");
        this.Size = new Size(210, 21);
        this.Load += new EventHandler(this.OnLoad);
        this.contextMenuStrip.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Draws the label
    /// </summary>
    class TextBoxHandleMonitor : NativeWindow
    {
        const int WM_PAINT = 0x000F;

        acW parent;

        public TextBoxHandleMonitor(acW parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// WndProc
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Let the base do its thing first
            base.WndProc(ref m);

            switch (m.Msg)
            {
                case WM_PAINT:
                    {
                        // The label is painted only while the textbox is unfocused, so clicking
                        // into the field hides it before the user types.
                        if (!parent.textBox.TextBox.Focused && parent.textLabel)
                        {
                            using (Graphics g = Graphics.FromHwnd(m.HWnd))
                            {
                                // The bounds are inset from the control size, 10 pixels in width
                                // and 4 in height; for the 210 by 21 default this gives a 200 by
                                // 17 area.
                                DrawLabel(g, parent.Font, new Rectangle(0, 0, parent.Width - 10, parent.Height - 4));
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Draws the text label at the specified location
        /// </summary>
        protected static void DrawLabel(Graphics g, Font font, Rectangle bounds)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;

            TextRenderer.DrawText(g, Zo.a(), font, bounds, Zo.a(), Color.Transparent, flags);
        }
    }
}

/// <summary>
/// Class for storing an XSL file and its associated description
/// </summary>
public class acX
{
    readonly string xml;
    readonly string description;

    /// <summary>
    /// Initializes a new instance of the <see cref="acX"/> class.
    /// </summary>
    public acX(string xsl)
        : this(xsl, string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="acX"/> class.
    /// </summary>
    public acX(string xsl, string description)
    {
        this.xml = xsl;
        this.description = description;
    }

    /// <summary>
    /// The Xsl of the XmlTool
    /// </summary>
    public string Xml
    {
        get { return xml; }
    }

    /// <summary>
    /// The description of the XmlTool
    /// </summary>
    public string Description
    {
        get { return description; }
    }
}
