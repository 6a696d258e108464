/*
 * Hosts an HtmlEditor in design mode below two toolbars and a context menu, and sends toolbar
 * clicks and most menu picks through one dispatcher that runs the matching editor command. Each
 * command, and each editor selection or status change, leads to RefreshToolBars, which reads the
 * editor state back into the buttons' enabled and pushed flags and the font lists. Two color
 * fields are shared by the plain click, which reapplies the stored color, and the drop-down
 * picker, which replaces it. Context menu items are mapped to their toolbar buttons so that both
 * run the same code.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Skybound.VisualStyles;

public partial class HtmlEditorControl : UserControl {
    /// <summary>
    /// Container created in InitializeComponent and disposed in Dispose; the icon source is
    /// registered in it.
    /// </summary>
    IContainer components = null;

    /// <summary>
    /// Background color used by a plain click on backColorButton; it changes only when the
    /// drop-down picker returns OK.
    /// </summary>
    Color fillColor = Color.Black;
    /// <summary>
    /// Text color counterpart of fillColor, used by foreColorButton.
    /// </summary>
    Color forecolor = Color.Yellow;

    public HtmlEditorControl() {
        // Must run first, since it creates Editor and every toolbar control used below.
        InitializeComponent();

        Editor.SetDesignMode(true);
        Editor.AddSelectionChanged(new EventHandler(this.OnEditorChanged));
        Editor.AddStatusChanged(new ContentChangedHandler(this.OnEditorChanged));

        // Paints the initial color strips and tooltips from the field defaults.
        UpdateFormattingBarColors();
    }

    /// <summary>
    /// Returns the hosted editor
    /// </summary>
    public HtmlEditor Browser {
        get { return Editor; }
    }

    /// <summary>
    /// Both editor events end here, so the toolbars follow the caret and content.
    /// </summary>
    private void OnEditorChanged(object sender, EventArgs e) {
        RefreshToolBars();
    }

    /// <summary>
    /// Compares e.Button by reference against each button field, and the first match wins.
    /// Separators, or the null button passed from an unmapped menu item, match nothing and only
    /// refresh.
    /// </summary>
    private void OnClickFormattingBar100(object sender, ToolBarButtonClickEventArgs e) {
        if (e.Button == cutButton) {
            Editor.CutToClipboard();
        }
        else if (e.Button == copyButton) {
            Editor.CopyToClipboard();
        }
        else if (e.Button == pasteButton) {
            Editor.PasteFromClipboard();
        }
        else if (e.Button == undoButton) {
            Editor.GetUndoManager().Undo();
        }
        else if (e.Button == redoButton) {
            Editor.GetUndoManager().Redo();
        }
        else if (e.Button == italicButton) {
            // Toggles invert the editor's current state rather than the button's Pushed flag, so a
            // stale button state cannot cause a wrong toggle.
            Editor.SetItalic(!Editor.IsItalic());
        }
        else if (e.Button == underlineButton) {
            Editor.SetUnderlined(!Editor.IsUnderlined());
        }
        else if (e.Button == boldButton) {
            Editor.SetBold(!Editor.IsBold());
        }
        else if (e.Button == orderedListButton) {
            Editor.SetOrderedList(!Editor.IsOrderedList());
        }
        else if (e.Button == bulletListButton) {
            Editor.SetUnorderedList(!Editor.IsUnorderedList());
        }
        else if (e.Button == decreaseFontSizeButton) {
            Editor.DecreaseFontSize();
        }
        else if (e.Button == increaseFontSizeButton) {
            Editor.IncreaseFontSize();
        }
        else if (e.Button == backColorButton) {
            // A plain click reapplies the stored color without opening the picker.
            Editor.ApplyBackColor(fillColor);
        }
        else if (e.Button == foreColorButton) {
            Editor.ApplyForeColor(forecolor);
        }
        else if (e.Button == alignLeftButton) {
            Editor.ApplyAlignment(HorizontalAlignment.Left);
        }
        else if (e.Button == alignCenterButton) {
            Editor.ApplyAlignment(HorizontalAlignment.Center);
        }
        else if (e.Button == alignRightButton) {
            Editor.ApplyAlignment(HorizontalAlignment.Right);
        }
        else if (e.Button == printButton) {
            Editor.PrintDocument();
        }
        else if (e.Button == pasteWithPromptButton) {
            Editor.PasteWithPrompt();
        }
        else if (e.Button == copySelectionButton) {
            Editor.CopySelection();
        }
        else if (e.Button == insertHtmlButton) {
            Editor.ShowInsertHtmlDialog();
        }
        else if (e.Button == insertRowBeforeButton) {
            // false inserts before the current row and true inserts after it, as the paired
            // buttons show; the column calls below follow the same rule.
            Editor.GetCommandHandler().InsertRow(false);
        }
        else if (e.Button == insertRowAfterButton) {
            Editor.GetCommandHandler().InsertRow(true);
        }
        else if (e.Button == deleteRowButton) {
            Editor.GetCommandHandler().DeleteRow();
        }
        else if (e.Button == insertColumnBeforeButton) {
            Editor.GetCommandHandler().InsertColumn(false);
        }
        else if (e.Button == insertColumnAfterButton) {
            Editor.GetCommandHandler().InsertColumn(true);
        }
        else if (e.Button == deleteColumnButton) {
            Editor.GetCommandHandler().DeleteColumn();
        }
        else if (e.Button == mergeCellLeftButton) {
            Editor.GetCommandHandler().MergeCellLeft();
        }
        else if (e.Button == mergeCellUpButton) {
            Editor.GetCommandHandler().MergeCellUp();
        }
        else if (e.Button == mergeCellRightButton) {
            Editor.GetCommandHandler().MergeCellRight();
        }
        else if (e.Button == mergeCellDownButton) {
            Editor.GetCommandHandler().MergeCellDown();
        }
        else if (e.Button == spellCheckButton) {
            Editor.SetSpellCheckEnabled(!Editor.GetSpellCheckEnabled());
        }

        // Refresh
        RefreshToolBars();
    }

    private void OnClickFormattingBar2DropDown(object sender, ToolBarButtonClickEventArgs e) {
        // Bottom-left corner of the button, converted from toolbar client coordinates to screen
        // coordinates, so the popup opens just under the arrow.
        Point buttonPoint = new Point(e.Button.Rectangle.Left, e.Button.Rectangle.Bottom);
        buttonPoint = ((Control)e.Button.Parent).PointToScreen(buttonPoint);

        if (e.Button == backColorButton) {
            ColorPickerForm colorPopup = new ColorPickerForm(fillColor);
            // The cast requires the control's top-level control to be a Form.
            if (DialogResult.OK == colorPopup.ShowModal((Form)TopLevelControl, buttonPoint)) {
                fillColor = colorPopup.SelectedColor();
                Editor.ApplyBackColor(fillColor);
            }
        }

        // A separate if rather than else-if, but e.Button is a single button, so at most one
        // picker opens.
        if (e.Button == foreColorButton) {
            ColorPickerForm colorPopup = new ColorPickerForm(forecolor);
            if (DialogResult.OK == colorPopup.ShowModal((Form)TopLevelControl, buttonPoint)) {
                forecolor = colorPopup.SelectedColor();
                Editor.ApplyForeColor(forecolor);
            }
        }

        // Runs even when the picker is cancelled, which redraws the unchanged colors.
        UpdateFormattingBarColors();
    }

    private void OnFontFaceSelectionChanged(object sender, EventArgs e) {
        // The "as" cast yields null when nothing is selected.
        Editor.ApplyFontName(fontFaceList.SelectedItem as string);
    }

    private void OnFontSizeSelectionChanged(object sender, EventArgs e) {
        // The list is zero-based and the editor sizes start at 1: index 0 gives size 1 and index 6
        // gives size 7.
        Editor.ApplyFontSize(fontSizeList.SelectedIndex + 1);
    }

    private void RefreshToolBars() {
        fontFaceList.Enabled = Editor.CanIndent();
        if (fontFaceList.Enabled) {
            // The handler is unhooked while the selection is set from code. Otherwise the change
            // would fire OnFontFaceSelectionChanged and reapply the font to the selection.
            fontFaceList.SelectedIndexChanged -= new EventHandler(OnFontFaceSelectionChanged);
            fontFaceList.SelectedItem = Editor.QueryFontName();
            fontFaceList.SelectedIndexChanged += new EventHandler(OnFontFaceSelectionChanged);
        }

        fontSizeList.Enabled = Editor.CanOutdent();
        if (fontSizeList.Enabled) {
            fontSizeList.SelectedIndexChanged -= new EventHandler(OnFontSizeSelectionChanged);
            // Maps the editor size to size minus 1, clamped to the seven list entries 0..6. For
            // example, size 3 gives index 2, size 0 gives index 0 and size 9 gives index 6.
            fontSizeList.SelectedIndex = Math.Min(Math.Max(Editor.QueryFontSize() - 1, 0), 6);
            fontSizeList.SelectedIndexChanged += new EventHandler(OnFontSizeSelectionChanged);
        }

        copyButton.Enabled = Editor.CanUndoAny();
        cutButton.Enabled = Editor.CanUndo();
        pasteButton.Enabled = Editor.CanDelete();
        printButton.Enabled = Editor.IsSourceEditEnabled();
        pasteWithPromptButton.Enabled = Editor.CanInsertTable();
        copySelectionButton.Enabled = Editor.CanEditSource();

        // Toggle buttons pushed state
        boldButton.Pushed = Editor.IsBold();
        boldButton.Enabled = Editor.CanFormatBlock();
        italicButton.Pushed = Editor.IsItalic();
        italicButton.Enabled = Editor.CanPaste();
        underlineButton.Pushed = Editor.IsUnderlined();
        underlineButton.Enabled = Editor.CanSelectAll();
        orderedListButton.Pushed = Editor.IsOrderedList();
        orderedListButton.Enabled = Editor.CanReplaceText();

        // At most one alignment button ends up pushed, because each compares the same query
        // against a different value.
        alignLeftButton.Pushed = (Editor.QueryAlignment() == HorizontalAlignment.Left);
        alignLeftButton.Enabled = Editor.CanApplyAlignment(HorizontalAlignment.Left);
        alignCenterButton.Pushed = (Editor.QueryAlignment() == HorizontalAlignment.Center);
        alignCenterButton.Enabled = Editor.CanApplyAlignment(HorizontalAlignment.Center);
        alignRightButton.Pushed = (Editor.QueryAlignment() == HorizontalAlignment.Right);
        alignRightButton.Enabled = Editor.CanApplyAlignment(HorizontalAlignment.Right);
        bulletListButton.Pushed = Editor.IsUnorderedList();
        bulletListButton.Enabled = Editor.CanFindText();

        decreaseFontSizeButton.Enabled = Editor.CanInsertImage();
        increaseFontSizeButton.Enabled = Editor.CanInsertLink();
        backColorButton.Enabled = Editor.CanApplyBackColor();
        foreColorButton.Enabled = Editor.CanApplyForeColor();

        // Undo and redo state come from the undo manager, not from the editor's own checks.
        undoButton.Enabled = Editor.GetUndoManager().CanUndo();
        redoButton.Enabled = Editor.GetUndoManager().CanRedo();

        // The before and after variants share one capability check, so they are always enabled
        // together.
        insertRowBeforeButton.Enabled = Editor.GetCommandHandler().CanInsertRow();
        insertRowAfterButton.Enabled = Editor.GetCommandHandler().CanInsertRow();
        deleteRowButton.Enabled = Editor.GetCommandHandler().CanDeleteRow();
        insertColumnBeforeButton.Enabled = Editor.GetCommandHandler().CanInsertColumn();
        insertColumnAfterButton.Enabled = Editor.GetCommandHandler().CanInsertColumn();
        deleteColumnButton.Enabled = Editor.GetCommandHandler().CanDeleteColumn();
        mergeCellLeftButton.Enabled = Editor.GetCommandHandler().CanMergeCellLeft();
        mergeCellUpButton.Enabled = Editor.GetCommandHandler().CanMergeCellUp();
        mergeCellRightButton.Enabled = Editor.GetCommandHandler().CanMergeCellRight();
        mergeCellDownButton.Enabled = Editor.GetCommandHandler().CanMergeCellDown();

        spellCheckButton.Pushed = Editor.GetSpellCheckEnabled();
    }

    private void OnContextMenuPopup(object sender, EventArgs e) {
        // Refreshes the current element first, because both visibility checks below read it.
        Editor.UpdateCurrentElement();

        copyMenuItem.Enabled = Editor.CanUndoAny();
        cutMenuItem.Enabled = Editor.CanUndo();
        pasteMenuItem.Enabled = Editor.CanDelete();

        // True when the current element or a near ancestor has the tag decoded here.
        bool inCell = IsControlParent(StringDecoder.Decode("ᓝᓍ"), Editor.GetCurrentElement());
        // Covers separatorMenuItem1 through deleteColumnMenuItem inclusive, by their positions in
        // the AddRange order (3 to 10). Reordering the menu shifts which items this loop hides.
        for (int index = contextMenu.MenuItems.IndexOf(separatorMenuItem1); index <= contextMenu.MenuItems.IndexOf(deleteColumnMenuItem); index++) {
            contextMenu.MenuItems[index].Visible = inCell;
        }

        // A second tag check shows or hides the copy-selection item and its separator.
        bool inAnchor = IsControlParent(StringDecoder.Decode("ᓊ"), Editor.GetCurrentElement());
        separatorMenuItem3.Visible = inAnchor;
        copySelectionMenuItem.Visible = inAnchor;
    }

    private void OnContextMenuItemClick(object sender, EventArgs e) {
        // Turns the menu pick into its toolbar button and reuses the toolbar dispatcher with a
        // null sender.
        OnClickFormattingBar100(null, new ToolBarButtonClickEventArgs(GetToolBarButton((MenuItem)sender)));
    }

    /// <summary>
    /// Returns null for items with no button; viewSourceMenuItem has its own handler and never
    /// arrives here.
    /// </summary>
    private ToolBarButton GetToolBarButton(MenuItem menuItem) {
        if (menuItem == cutMenuItem) {
            return cutButton;
        }
        if (menuItem == copyMenuItem) {
            return copyButton;
        }
        if (menuItem == pasteMenuItem) {
            return pasteButton;
        }
        if (menuItem == insertRowAfterMenuItem) {
            return insertRowAfterButton;
        }
        if (menuItem == insertRowBeforeMenuItem) {
            return insertRowBeforeButton;
        }
        if (menuItem == deleteRowMenuItem) {
            return deleteRowButton;
        }
        if (menuItem == insertColumnAfterMenuItem) {
            return insertColumnAfterButton;
        }
        if (menuItem == insertColumnBeforeMenuItem) {
            return insertColumnBeforeButton;
        }
        if (menuItem == deleteColumnMenuItem) {
            return deleteColumnButton;
        }
        if (menuItem == copySelectionMenuItem) {
            return copySelectionButton;
        }
        return null;
    }

    private void UpdateFormattingBarColors() {
        this.RefreshButtonColor(backColorButton, StringDecoder.Decode("ᒯᓘᓗᓝᒉᒬᓘᓕᓘᓛ"), fillColor);
        this.RefreshButtonColor(foreColorButton, StringDecoder.Decode("ᒱᓒᓐᓑᓕᓒᓐᓑᓝ"), forecolor);
    }

    private void RefreshButtonColor(ToolBarButton toolButton, string caption, Color color) {
        // Get the tool bar from the button
        EditorToolBar formattingBar = (EditorToolBar)toolButton.Parent;

        // The drawing below works on this image object, which is taken by the button's ImageIndex.
        Image image = formattingBar.ImageList.Images[toolButton.ImageIndex];

        // Create a brush for the selected color and fill the image
        using (SolidBrush brush = new SolidBrush(color)) {
            using (Graphics graphics = Graphics.FromImage(image)) {
                // Fills a 16x4 strip covering rows 12 through 15, which is the bottom quarter of a
                // 16-pixel icon.
                graphics.FillRectangle(brush, 0, 12, 16, 4);
            }
        }

        // Replace the entry in the image list
        formattingBar.ImageList.Images[toolButton.ImageIndex] = image;

        // Create the tool tip text
        toolButton.ToolTipText = caption + StringDecoder.Decode("ᒉᒑ") + ColorPickerForm.GetColorName(color) + StringDecoder.Decode("ᒒ");
    }

    /// <summary>
    /// Returns true if the element or one of its nearest ancestors has the given tag
    /// </summary>
    private bool IsControlParent(string parentType, HtmlDom.HtmlElement element) {
        // Checks at most 10 elements, the element and 9 ancestors, so a match deeper than that
        // returns false.
        int count = 10;

        while (count-- > 0 && element != null) {
            // Only the tag name is lowercased, so parentType must already be lowercase to match.
            if (parentType == element.TagName.ToLower()) {
                return true;
            }

            element = element.ParentElement;
        }

        return false;
    }

    private void OnViewMessageSource(object sender, EventArgs e) {

        // A fixed file name in the temp folder, so each view overwrites the previous file.
        string fileName = Path.Combine(Path.GetTempPath(), StringDecoder.Decode("ᓟᓒᓎᓠᓜᓘᓞᓛᓌᓎᒗᓝᓡᓝ"));

        using (StreamWriter writer = new StreamWriter(fileName)) {
            writer.Write(Editor.GetFormattedHtml());
        }

        // Starting a file path opens it in the shell's associated application for its extension.
        System.Diagnostics.Process.Start(fileName);
    }

    protected override void OnPaint(PaintEventArgs e) {

        // The designer gets the default painting; at run time ThemePaint fills the clip rectangle
        // with the themed background.
        if (DesignMode) {
            base.OnPaint(e);
        }
        else {
            ThemePaint.DrawBackground(e.Graphics, this, e.ClipRectangle);
        }
    }
}
