/*
 * Wraps a syntax editor in a toolbar, a context menu and a docked find/replace panel to make a
 * reusable XML/XSL editing control. On Load, a shared syntax language is applied and a text-change
 * handler is hooked up. That handler restyles matching tag tokens in the edited range. The toolbar
 * and menu buttons forward to the editor's clipboard, undo/redo and selection calls. The undo/redo
 * buttons follow the document's undo state, and the context menu copies that state when it opens.
 */
using System;
using System.ComponentModel;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public class XmlEditorControl : UserControl
{
    /// <summary>
    /// Static, so it is built once on the first Load and then reused by every instance.
    /// </summary>
    private static XslSyntaxLanguage syntaxLanguage;
    /// <summary>
    /// One style instance, teal on white, is shared by every token that OnDocumentTextChanged
    /// restyles.
    /// </summary>
    private static HighlightingStyle xslTagStyle = new HighlightingStyle(aiv.a("ᓁᓜᓕᒽᓊᓐ"), aiv.a("ᓁᓜᓕᒽᓊᓐ"), Color.Teal, Color.White);
    private IContainer components;
    private SyntaxEditor syntaxEditor;
    private ToolStrip toolStrip;
    private ToolStripButton cutButton;
    private ToolStripButton copyButton;
    private ToolStripButton pasteButton;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton redoButton;
    private ToolStripButton undoButton;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton findButton;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem cutMenuItem;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pasteMenuItem;
    private ToolStripSeparator menuSeparator1;
    private ToolStripMenuItem undoMenuItem;
    private ToolStripMenuItem redoMenuItem;
    private ToolStripSeparator menuSeparator2;
    private ToolStripMenuItem selectAllMenuItem;
    private FindReplaceControl findReplaceControl;
    
    public XmlEditorControl() {
        this.InitializeComponent();
        // Set after InitializeComponent, so it replaces the System render mode chosen there.
        toolStrip.Renderer = new RenvaTia.UI.Utility.CustomToolStripRenderer();
    }
    
    private void OnControlLoad(object sender, EventArgs e) {
        if (syntaxLanguage == null) {
            syntaxLanguage = new XslSyntaxLanguage();
        }
        // The language has to be applied before the TextChanged handler is attached, because that
        // handler casts every token to DynamicToken.
        syntaxLanguage.Apply(syntaxEditor);
        syntaxEditor.Document.AutoConvertTabsToSpaces = true;
        findReplaceControl.Attach(syntaxEditor);
        syntaxEditor.Document.TextChanged += new DocumentModificationEventHandler(this.OnDocumentTextChanged);
    }
    
    public string XmlText {
        get {
            return syntaxEditor.Document.Text;
        }
        set {
            syntaxEditor.Document.Text = value;
        }
    }
    
    public string HeaderText {
        get {
            return syntaxEditor.Document.HeaderText;
        }
        set {
            syntaxEditor.Document.HeaderText = value;
        }
    }
    
    public string FooterText {
        get {
            return syntaxEditor.Document.FooterText;
        }
        set {
            syntaxEditor.Document.FooterText = value;
        }
    }
    
    /// <summary>
    /// Walks every token but restyles only those that overlap the changed range. A token is
    /// restyled only if its key starts with either of two prefixes (case-insensitive) and its text
    /// starts with a fixed prefix.
    /// </summary>
    private void OnDocumentTextChanged(object sender, DocumentModificationEventArgs e) {
        ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicToken dynamicToken;
        foreach (IToken token in e.Document.Tokens) {
            dynamicToken = token as ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicToken;
            if (dynamicToken.TextRange.IntersectsWith(e.DirtyTextRange)) {
                if (dynamicToken.Key.StartsWith(aiv.a("ᒼᓝᓊᓛᓝᒽᓊᓐ"), StringComparison.OrdinalIgnoreCase) || dynamicToken.Key.StartsWith(aiv.a("ᒮᓗᓍᒽᓊᓐ"), StringComparison.OrdinalIgnoreCase)) {
                    if (e.Document.GetTokenText(dynamicToken).StartsWith(aiv.a("ᓡᓜᓕᒣ"))) {
                        dynamicToken.CustomHighlightingStyle = xslTagStyle;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Clears the search state as well as hiding the panel, and unchecks the toolbar toggle so it
    /// matches the panel.
    /// </summary>
    public void CloseFindReplace() {
        findReplaceControl.ResetSearch();
        findReplaceControl.Visible = false;
        findButton.Checked = false;
    }
    
    private void UpdateUndoRedoState() {
        undoButton.Enabled = syntaxEditor.Document.UndoRedo.CanUndo;
        redoButton.Enabled = syntaxEditor.Document.UndoRedo.CanRedo;
    }
    
    private void OnUndo(object sender, EventArgs e) {
        syntaxEditor.Document.UndoRedo.Undo();
    }
    
    private void OnRedo(object sender, EventArgs e) {
        syntaxEditor.Document.UndoRedo.Redo();
    }
    
    private void OnCut(object sender, EventArgs e) {
        syntaxEditor.SelectedView.CutToClipboard();
    }
    
    private void OnCopy(object sender, EventArgs e) {
        syntaxEditor.SelectedView.CopyToClipboard();
    }
    
    private void OnPaste(object sender, EventArgs e) {
        syntaxEditor.SelectedView.PasteFromClipboard();
    }
    
    private void OnSelectAll(object sender, EventArgs e) {
        syntaxEditor.SelectedView.Selection.SelectAll();
    }
    
    private void OnToggleFindReplace(object sender, EventArgs e) {
        if (!findReplaceControl.Visible) {
            this.ShowFindReplace();
            return;
        }
        this.CloseFindReplace();
    }
    
    private void OnUndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e) {
        this.UpdateUndoRedoState();
    }
    
    /// <summary>
    /// The menu items copy their enabled state from the toolbar buttons, which UpdateUndoRedoState
    /// keeps current.
    /// </summary>
    private void OnContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e) {
        undoMenuItem.Enabled = undoButton.Enabled;
        redoMenuItem.Enabled = redoButton.Enabled;
    }
    
    private void OnEditorKeyDown(object sender, KeyEventArgs e) {
        // Ctrl+F and Ctrl+H both open the same panel; neither one closes it.
        if (e.KeyCode == Keys.F || e.KeyCode == Keys.H) {
            if (e.Control) {
                this.ShowFindReplace();
            }
        }
    }
    
    /// <summary>
    /// Seeds the search text from the selection, or from the trimmed word at the caret if nothing
    /// is selected. A 40-character selection, or one that contains the excluded separator, is
    /// dropped. In that case the panel opens with its previous find text unchanged.
    /// </summary>
    private void ShowFindReplace() {
        string findText = syntaxEditor.SelectedView.SelectedText;
        if (findText.Length == 0) {
            findText = syntaxEditor.SelectedView.GetCurrentWordText().Trim();
        }
        if (findText.Length > 30 || findText.Contains(aiv.a("ᑳ"))) {
            findText = string.Empty;
        }
        if (findText.Length > 0) {
            findReplaceControl.SetFindText(findText);
        }
        findReplaceControl.Visible = true;
        this.ActiveControl = findReplaceControl;
        findButton.Checked = true;
    }
    
    private void OnFindReplaceClosed(object sender, EventArgs e) {
        this.CloseFindReplace();
    }
    
    /// <summary>
    /// Ctrl+W flips the visibility of spaces and of tabs separately. The key is then still passed
    /// to the base handler rather than consumed.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        if (keyData == (Keys.W | Keys.Control)) {
            syntaxEditor.WhitespaceSpacesVisible = !syntaxEditor.WhitespaceSpacesVisible;
            syntaxEditor.WhitespaceTabsVisible = !syntaxEditor.WhitespaceTabsVisible;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// The controls are added editor first, then the find panel, then the toolbar. Docking lays out
    /// the last-added control first, so the toolbar takes the top, the initially hidden find panel
    /// sits below it, and the editor fills the rest. The Load handler is also wired up here.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        Document document = new Document();
        VisualStudio2005SyntaxEditorRenderer renderer = new VisualStudio2005SyntaxEditorRenderer();
        syntaxEditor = new SyntaxEditor();
        contextMenu = new ContextMenuStrip(components);
        cutMenuItem = new ToolStripMenuItem();
        copyMenuItem = new ToolStripMenuItem();
        pasteMenuItem = new ToolStripMenuItem();
        menuSeparator1 = new ToolStripSeparator();
        undoMenuItem = new ToolStripMenuItem();
        redoMenuItem = new ToolStripMenuItem();
        menuSeparator2 = new ToolStripSeparator();
        selectAllMenuItem = new ToolStripMenuItem();
        toolStrip = new ToolStrip();
        cutButton = new ToolStripButton();
        copyButton = new ToolStripButton();
        pasteButton = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        undoButton = new ToolStripButton();
        redoButton = new ToolStripButton();
        toolStripSeparator2 = new ToolStripSeparator();
        findButton = new ToolStripButton();
        findReplaceControl = new FindReplaceControl();
        contextMenu.SuspendLayout();
        toolStrip.SuspendLayout();
        this.SuspendLayout();
        syntaxEditor.AllowDrop = true;
        syntaxEditor.ContextMenuStrip = contextMenu;
        syntaxEditor.CutCopyBlankLineWhenNoSelection = false;
        syntaxEditor.DefaultContextMenuEnabled = false;
        syntaxEditor.Dock = DockStyle.Fill;
        syntaxEditor.Document = document;
        syntaxEditor.IndentationGuidesVisible = false;
        syntaxEditor.IndicatorMarginVisible = false;
        syntaxEditor.LineNumberMarginVisible = true;
        syntaxEditor.Location = new Point(0, 124);
        syntaxEditor.Name = aiv.a("ᓜᓢᓗᓝᓊᓡᒮᓍᓒᓝᓘᓛ");
        renderer.ResetAllPropertiesOnSystemColorChange = false;
        syntaxEditor.Renderer = renderer;
        syntaxEditor.Size = new Size(486, 357);
        syntaxEditor.SplitType = SyntaxEditorSplitType.None;
        syntaxEditor.TabIndex = 0;
        syntaxEditor.KeyDown += new KeyEventHandler(this.OnEditorKeyDown);
        syntaxEditor.DocumentUndoRedoStateChanged += new UndoRedoStateChangedEventHandler(this.OnUndoRedoStateChanged);
        contextMenu.Font = new Font(aiv.a("ᒼᓎᓐᓘᓎᒉᒾᒲ"), 8.25f);
        contextMenu.Items.AddRange(new ToolStripItem[]{cutMenuItem, copyMenuItem, pasteMenuItem, menuSeparator1, undoMenuItem, redoMenuItem, menuSeparator2, selectAllMenuItem});
        contextMenu.Name = aiv.a("ᓌᓘᓗᓝᓎᓡᓝᒶᓎᓗᓞ");
        contextMenu.Size = new Size(121, 148);
        contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
        cutMenuItem.Image = RenvaTia.Properties.Resources.cut;
        cutMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒬᓞᓝ");
        cutMenuItem.Size = new Size(120, 22);
        cutMenuItem.Text = aiv.a("ᒬᓞᓝ");
        cutMenuItem.Click += new EventHandler(this.OnCut);
        copyMenuItem.Image = RenvaTia.Properties.Resources.copy;
        copyMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒬᓘᓙᓢ");
        copyMenuItem.Size = new Size(120, 22);
        copyMenuItem.Text = aiv.a("ᒬᓘᓙᓢ");
        copyMenuItem.Click += new EventHandler(this.OnCopy);
        pasteMenuItem.Image = RenvaTia.Properties.Resources.paste;
        pasteMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒹᓊᓜᓝᓎ");
        pasteMenuItem.Size = new Size(120, 22);
        pasteMenuItem.Text = aiv.a("ᒹᓊᓜᓝᓎ");
        pasteMenuItem.Click += new EventHandler(this.OnPaste);
        menuSeparator1.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒼᓎᓙᓊᓛᓊᓝᓘᓛᒜ");
        menuSeparator1.Size = new Size(117, 6);
        undoMenuItem.Image = RenvaTia.Properties.Resources.undo;
        undoMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒾᓗᓍᓘ");
        undoMenuItem.Size = new Size(120, 22);
        undoMenuItem.Text = aiv.a("ᒾᓗᓍᓘ");
        undoMenuItem.Click += new EventHandler(this.OnUndo);
        redoMenuItem.Image = RenvaTia.Properties.Resources.redo;
        redoMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒻᓎᓍᓘ");
        redoMenuItem.Size = new Size(120, 22);
        redoMenuItem.Text = aiv.a("ᒻᓎᓍᓘ");
        redoMenuItem.Click += new EventHandler(this.OnRedo);
        menuSeparator2.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒼᓎᓙᓊᓛᓊᓝᓘᓛᒝ");
        menuSeparator2.Size = new Size(117, 6);
        selectAllMenuItem.Name = aiv.a("ᓖᓎᓗᓞᒲᓝᓎᓖᒼᓎᓕᓎᓌᓝᒪᓕᓕ");
        selectAllMenuItem.Size = new Size(120, 22);
        selectAllMenuItem.Text = aiv.a("ᒼᓎᓕᓎᓌᓝᒉᒪᓕᓕ");
        selectAllMenuItem.Click += new EventHandler(this.OnSelectAll);
        toolStrip.BackColor = Color.Transparent;
        toolStrip.Font = new Font(aiv.a("ᒽᓊᓑᓘᓖᓊ"), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip.Items.AddRange(new ToolStripItem[]{cutButton, copyButton, pasteButton, toolStripSeparator1, undoButton, redoButton, toolStripSeparator2, findButton});
        toolStrip.Location = new Point(0, 0);
        toolStrip.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙ");
        toolStrip.RenderMode = ToolStripRenderMode.System;
        toolStrip.Size = new Size(486, 25);
        toolStrip.TabIndex = 1;
        toolStrip.Text = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙ");
        cutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        cutButton.Image = RenvaTia.Properties.Resources.cut;
        cutButton.ImageTransparentColor = Color.Magenta;
        cutButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒬᓞᓝ");
        cutButton.Size = new Size(23, 22);
        cutButton.Text = aiv.a("ᒬᓞᓝ");
        cutButton.Click += new EventHandler(this.OnCut);
        copyButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        copyButton.Image = RenvaTia.Properties.Resources.copy;
        copyButton.ImageTransparentColor = Color.Magenta;
        copyButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒬᓘᓙᓢ");
        copyButton.Size = new Size(23, 22);
        copyButton.Text = aiv.a("ᒬᓘᓙᓢ");
        copyButton.Click += new EventHandler(this.OnCopy);
        pasteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        pasteButton.Image = RenvaTia.Properties.Resources.paste;
        pasteButton.ImageTransparentColor = Color.Magenta;
        pasteButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒹᓊᓜᓝᓎ");
        pasteButton.Size = new Size(23, 22);
        pasteButton.Text = aiv.a("ᒹᓊᓜᓝᓎ");
        pasteButton.Click += new EventHandler(this.OnPaste);
        toolStripSeparator1.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒼᓎᓙᓊᓛᓊᓝᓘᓛᒚ");
        toolStripSeparator1.Size = new Size(6, 25);
        undoButton.Image = RenvaTia.Properties.Resources.undo;
        undoButton.ImageTransparentColor = Color.Magenta;
        undoButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒾᓗᓍᓘ");
        undoButton.Size = new Size(52, 22);
        undoButton.Text = aiv.a("ᒾᓗᓍᓘ");
        undoButton.ToolTipText = aiv.a("ᒾᓗᓍᓘᒉᒑᒬᓝᓛᓕᒉᒔᒉᓃᒒ");
        undoButton.Click += new EventHandler(this.OnUndo);
        redoButton.Image = RenvaTia.Properties.Resources.redo;
        redoButton.ImageTransparentColor = Color.Magenta;
        redoButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒻᓎᓍᓘ");
        redoButton.Size = new Size(55, 22);
        redoButton.Text = aiv.a("ᒻᓎᓍᓘᒉ");
        redoButton.ToolTipText = aiv.a("ᒻᓎᓍᓘᒉᒑᒬᓝᓛᓕᒉᒔᒉᓂᒒ");
        redoButton.Click += new EventHandler(this.OnRedo);
        toolStripSeparator2.Name = aiv.a("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒼᓎᓙᓊᓛᓊᓝᓘᓛᒛ");
        toolStripSeparator2.Size = new Size(6, 25);
        findButton.Image = RenvaTia.Properties.Resources.find;
        findButton.ImageTransparentColor = Color.Magenta;
        findButton.Name = aiv.a("ᓋᓞᓝᓝᓘᓗᒼᓎᓊᓛᓌᓑ");
        findButton.Size = new Size(109, 22);
        findButton.Text = aiv.a("ᒯᓒᓗᓍᒉᓊᓗᓍᒉᒻᓎᓙᓕᓊᓌᓎ");
        findButton.ToolTipText = aiv.a("ᒼᓎᓊᓛᓌᓑᒉᒑᒬᓝᓛᓕᒉᒔᒉᒯᒒ");
        findButton.Click += new EventHandler(this.OnToggleFindReplace);
        findReplaceControl.CloseButtonText = aiv.a("ᒱᓒᓍᓎ");
        findReplaceControl.Dock = DockStyle.Top;
        findReplaceControl.Font = new Font(aiv.a("ᒽᓊᓑᓘᓖᓊ"), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        findReplaceControl.Location = new Point(0, 25);
        findReplaceControl.Name = aiv.a("ᓏᓒᓗᓍᒻᓎᓙᓕᓊᓌᓎᒬᓘᓗᓝᓛᓘᓕ");
        findReplaceControl.Size = new Size(486, 99);
        findReplaceControl.TabIndex = 2;
        findReplaceControl.Visible = false;
        findReplaceControl.CloseClicked += new EventHandler(this.OnFindReplaceClosed);
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(syntaxEditor);
        this.Controls.Add(findReplaceControl);
        this.Controls.Add(toolStrip);
        this.Font = new Font(aiv.a("ᒽᓊᓑᓘᓖᓊ"), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.Name = aiv.a("ᒽᓎᓖᓙᓕᓊᓝᓎᓁᓜᓕᒮᓍᓒᓝᓘᓛᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new Size(486, 481);
        Load += new EventHandler(this.OnControlLoad);
        contextMenu.ResumeLayout(false);
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
