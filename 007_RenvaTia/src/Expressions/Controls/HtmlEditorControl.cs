/*
 * Hosts an HtmlEditor under two tool strips and a context menu, and keeps the controls and the
 * editor in step in both directions. Each tool strip button routes through MainButton_Click. Each
 * context menu item routes there too, mapped by GetMenuButton to the matching button. The click
 * handler calls the matching editor operation and then UpdateToolStrip re-reads every enabled and
 * checked state; the editor's StateChanged event also drives UpdateToolStrip. The two color split
 * buttons keep the last chosen colors in fields, paint them as a bar on their icons, and open a
 * ColorSelectionDialog in place of their drop-down. Before the context menu shows, OnMenuOpening
 * refreshes the selection and shows the table or hyperlink items only when the selection sits
 * inside a matching element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Properties;
using System.Drawing.Imaging;

namespace RenvaTia.Expressions.Controls
{
    /// <summary>
    /// Control that provides HTML editing with formatting, editing and table tool strips
    /// </summary>
    public class HtmlEditorControl : UserControl
    {
        /// <summary>
        /// Last color picked for text; clicking the main part of the split button reapplies it
        /// without reopening the dialog, and UpdateToolStripPopup paints it under the icon.
        /// </summary>
        Color textColor = Color.Black;
        /// <summary>
        /// Same role as textColor for the highlight split button, starting as yellow.
        /// </summary>
        Color highlightColor = Color.Yellow;

        /// <summary>
        /// Constructor
        /// </summary>
        public HtmlEditorControl()
        {
            // Must run first, since every control used below is created here.
            InitializeComponent();

            new ThemeBorderPainter(panel1);

            // Draw the tool strip properly
            toolStrip.Renderer = new ExplorerBarRenderer();
            htmlToolStrip.Renderer = new ExplorerBarRenderer();

            // Make sure the state is up to date
            editor.EditMode = true;
            // From here on, any editor state change resyncs the tool strips through
            // UpdateToolStrip.
            editor.StateChanged += new EventHandler(OnTextEditorStateChanged);
            // OnMenuOpening is also hooked to contextMenu.Opening in InitializeComponent, so it
            // can run for either event; it only sets menu state, so a second run is harmless.
            editor.ContextMenuShowing += new ContextMenuShowingEventHandler(OnMenuOpening);

            // Paints the initial black and yellow bars onto the two color button icons.
            UpdateToolStripPopups();
        }

        /// <summary>
        /// Gets or sets the HTML being edited by the control
        /// </summary>
        public string Html
        {
            // Reads and writes pass straight through to the editor; the control keeps no copy of
            // the HTML.
            get { return editor.Html; }
            set { editor.Html = value; }
        }

        /// <summary>
        /// The text editor state has changed
        /// </summary>
        private void OnTextEditorStateChanged(object sender, EventArgs e)
        {
            // Keeps the tool strip from drifting from the editor's selection or formatting after
            // edits, caret moves or undo.
            UpdateToolStrip();
        }

        /// <summary>
        /// Update the state of the tool strip based on the state of the editor
        /// </summary>
        private void UpdateToolStrip()
        {
            // Font
            fontList.Enabled = editor.FontEnabled;
            // The selection is only pushed into the list while it is enabled, so a disabled list
            // keeps showing its previous font.
            if (fontList.Enabled)
            {
                // The handler is detached while the value is set from code. Otherwise it would
                // fire and write the same font back into the editor, feeding another state change.
                fontList.SelectedIndexChanged -= fontList_SelectedIndexChanged;
                fontList.SelectedItem = editor.FontFamily;
                fontList.SelectedIndexChanged += fontList_SelectedIndexChanged;
            }

            // Size
            fontSizeList.Enabled = editor.FontSizeEnabled;
            if (fontSizeList.Enabled)
            {
                fontSizeList.SelectedIndexChanged -= fontSizeList_SelectedIndexChanged;
                // Editor sizes run from 1 to 7 while list indexes run from 0 to 6, so one is
                // subtracted and the result clamped. Size 3 gives index 2; size 0 gives index 0
                // and size 9 gives index 6, instead of throwing on an out-of-range index.
                fontSizeList.SelectedIndex = Math.Min(Math.Max(editor.FontSize - 1, 0), 6);
                fontSizeList.SelectedIndexChanged += fontSizeList_SelectedIndexChanged;
            }

            copyButton.Enabled = editor.CanCopy;
            cutButton.Enabled = editor.CanCut;
            pasteButton.Enabled = editor.CanPaste;

            insertHorizontalLineButton.Enabled = editor.CanInsertHorizontalLine;
            insertImageButton.Enabled = editor.CanInsertImage;
            hyperlinkButton.Enabled = editor.CanEditHyperlink;

            boldButton.Checked = editor.Bold;
            boldButton.Enabled = editor.BoldEnabled;
            italicButton.Checked = editor.Italic;
            italicButton.Enabled = editor.ItalicEnabled;
            underlineButton.Checked = editor.Underline;
            underlineButton.Enabled = editor.UnderlineEnabled;

            // Checked reflects whether the selection is in a bullet list now, and Enabled reflects
            // whether a list can be applied at all.
            bulletListButton.Checked = editor.BulletListEnabled;
            bulletListButton.Enabled = editor.BulletListAvailable;

            // Exactly one of the three alignment buttons is checked when the editor reports Left,
            // Center or Right. Each is enabled separately by IsValidAlignment.
            alignLeftButton.Checked = editor.HorizontalAlignment == HorizontalAlignment.Left;
            alignLeftButton.Enabled = editor.IsValidAlignment(HorizontalAlignment.Left);

            alignCenterButton.Checked = editor.HorizontalAlignment == HorizontalAlignment.Center;
            alignCenterButton.Enabled = editor.IsValidAlignment(HorizontalAlignment.Center);

            alignRightButton.Checked = editor.HorizontalAlignment == HorizontalAlignment.Right;
            alignRightButton.Enabled = editor.IsValidAlignment(HorizontalAlignment.Right);

            numberedListButton.Checked = editor.NumberedListEnabled;
            numberedListButton.Enabled = editor.NumberedListAvailable;

            dedentButton.Enabled = editor.DedentAvailable;
            indentButton.Enabled = editor.IndentAvailable;

            textColorPopup.Enabled = editor.TextPopupEnabled;
            highlightColorPopup.Enabled = editor.HighlightPopupEnabled;

            undoButton.Enabled = editor.History.CanUndo;
            redoButton.Enabled = editor.History.CanRedo;

            // Before and after row insertion share one availability flag, as do the two column
            // insert buttons below.
            insertRowBeforeButton.Enabled = editor.Table.CanInsertRow;
            insertRowAfterButton.Enabled = editor.Table.CanInsertRow;
            deleteRowButton.Enabled = editor.Table.CanDeleteRow;

            insertColumnBeforeButton.Enabled = editor.Table.CanInsertColumn;
            insertColumnAfterButton.Enabled = editor.Table.CanInsertColumn;
            deleteColumnButton.Enabled = editor.Table.CanDeleteColumn;

            mergeCellLeftButton.Enabled = editor.Table.CanMergeCellLeft;
            mergeCellUpButton.Enabled = editor.Table.CanMergeCellUp;
            mergeCellRightButton.Enabled = editor.Table.CanMergeCellRight;
            mergeCellDownButton.Enabled = editor.Table.CanMergeCellDown;

            // The guides button only mirrors the editor's flag and is never disabled.
            showTableGuidesButton.Checked = editor.ShowTableGuides;
        }

        /// <summary>
        /// A font was selected from the font list
        /// </summary>
        private void fontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A non-string item becomes null through the as cast and is passed on as is.
            editor.FontFamily = fontList.SelectedItem as string;
        }

        /// <summary>
        /// A font size was selected
        /// </summary>
        private void fontSizeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The inverse of the mapping in UpdateToolStrip: index 0 to 6 becomes size 1 to 7, so
            // index 4 sets size 5.
            editor.FontSize = fontSizeList.SelectedIndex + 1;
        }

        /// <summary>
        /// Update the little color bar in the text or highlight color popup buttons
        /// </summary>
        private void UpdateToolStripPopups()
        {
            UpdateToolStripPopup(textColorPopup, textColor);
            UpdateToolStripPopup(highlightColorPopup, highlightColor);
        }

        /// <summary>
        /// Update the color in the popup button
        /// </summary>
        private void UpdateToolStripPopup(ToolStripSplitButton popupShortcut, Color color)
        {
            // The button's own Image is drawn on in place, so each call overwrites the strip left
            // by the previous color.
            Image icon = popupShortcut.Image;

            using (SolidBrush brush = new SolidBrush(color))
            {
                using (Graphics graphics = Graphics.FromImage(icon))
                {
                    // Fills a 16-pixel-wide, 4-pixel-high band at rows 12 to 15, the bottom of a
                    // 16x16 icon, with the color.
                    graphics.FillRectangle(brush, 0, 12, 16, 4);
                }
            }

            // Repaints the owning tool strip, since drawing into the Image alone does not redraw
            // the button.
            popupShortcut.Owner.Refresh();
        }

        /// <summary>
        /// Drop-down button for one of the color selection buttons is opening
        /// </summary>
        private void popupShortcut_DropDownOpening(object sender, EventArgs e)
        {
            // Both color split buttons share this handler, so the sender decides which stored
            // color and which editor property are used.
            ToolStripSplitButton button = sender as ToolStripSplitButton;
            if (button == null)
            {
                return;
            }

            Color currentColor = (button == textColorPopup) ? textColor : highlightColor;

            // Stop it before it opens
            button.DropDown.TopLevel = false;

            // Want to open the actual color dialog
            Point location = button.Owner.PointToScreen(new Point(button.Bounds.Left, button.Bounds.Bottom));
            
            // Do this asynchronously so the nested dialog shows up
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Runs after the current event returns. currentColor and location were captured
                // before, so the dialog starts from the color stored at the moment the drop-down
                // began opening.
                using (ColorSelectionDialog dlg = new ColorSelectionDialog(currentColor))
                {
                    // Cancel leaves both the stored color and the editor unchanged. Either way the
                    // drop-down is then closed and the bars redrawn.
                    if (dlg.ShowDialog((Form) this.TopLevelControl, location) == DialogResult.OK)
                    {
                        if (button == textColorPopup)
                        {
                            textColor = dlg.Color;
                            editor.TextColor = textColor;
                        }
                        else
                        {
                            highlightColor = dlg.Color;
                            editor.HighlightColor = highlightColor;
                        }
                    }
                }

                // Closes the placeholder drop-down that was stopped from showing, so the split
                // button does not stay in its opened state.
                button.DropDown.Close();
                UpdateToolStripPopups();
            }));
        }

        /// <summary>
        /// A tool strip button was clicked
        /// </summary>
        private void MainButton_Click(object sender, EventArgs e)
        {
            // A chain of independent reference checks on the sender rather than else-if. A sender
            // matching none of them, such as null from GetMenuButton, only triggers the final
            // resync.
            if (sender == cutButton)
            {
                editor.Cut();
            }

            if (sender == copyButton)
            {
                editor.Copy();
            }

            if (sender == pasteButton)
            {
                editor.Paste();
            }

            if (sender == undoButton)
            {
                editor.History.Undo();
            }

            if (sender == redoButton)
            {
                editor.History.Redo();
            }

            if (sender == italicButton)
            {
                // The toggle buttons read the editor's current state and write its inverse, so a
                // mixed selection follows whatever the editor reports.
                editor.Italic = !editor.Italic;
            }

            if (sender == underlineButton)
            {
                editor.Underline = !editor.Underline;
            }

            if (sender == boldButton)
            {
                editor.Bold = !editor.Bold;
            }

            if (sender == bulletListButton)
            {
                editor.BulletListEnabled = !editor.BulletListEnabled;
            }

            if (sender == numberedListButton)
            {
                editor.NumberedListEnabled = !editor.NumberedListEnabled;
            }

            if (sender == dedentButton)
            {
                editor.PerformDedent();
            }

            if (sender == indentButton)
            {
                editor.PerformIndent();
            }

            // Clicking the main part of a color split button applies the stored color immediately;
            // only the drop-down arrow opens the dialog.
            if (sender == textColorPopup)
            {
                editor.TextColor = textColor;
            }

            if (sender == highlightColorPopup)
            {
                editor.HighlightColor = highlightColor;
            }

            if (sender == alignLeftButton)
            {
                editor.HorizontalAlignment = HorizontalAlignment.Left;
            }

            if (sender == alignCenterButton)
            {
                editor.HorizontalAlignment = HorizontalAlignment.Center;
            }

            if (sender == alignRightButton)
            {
                editor.HorizontalAlignment = HorizontalAlignment.Right;
            }

            if (sender == insertHorizontalLineButton)
            {
                editor.PerformInsertHorizontalLineAtCaret();
            }

            if (sender == insertImageButton)
            {
                editor.PerformShowDialogAndInsertImage();
            }

            if (sender == hyperlinkButton)
            {
                editor.EditHyperlink();
            }

            if (sender == insertTableButton)
            {
                editor.InsertTable();
            }

            if (sender == insertRowBeforeButton)
            {
                // false inserts before the current row and true after it, matching the button
                // names; InsertColumn uses the same flag below.
                editor.Table.InsertRow(false);
            }

            if (sender == insertRowAfterButton)
            {
                editor.Table.InsertRow(true);
            }

            if (sender == deleteRowButton)
            {
                editor.Table.DeleteRow();
            }

            if (sender == insertColumnBeforeButton)
            {
                editor.Table.InsertColumn(false);
            }

            if (sender == insertColumnAfterButton)
            {
                editor.Table.InsertColumn(true);
            }

            if (sender == deleteColumnButton)
            {
                editor.Table.DeleteColumn();
            }

            if (sender == mergeCellLeftButton)
            {
                editor.Table.MergeCellLeft();
            }

            if (sender == mergeCellUpButton)
            {
                editor.Table.MergeCellUp();
            }

            if (sender == mergeCellRightButton)
            {
                editor.Table.MergeCellRight();
            }

            if (sender == mergeCellDownButton)
            {
                editor.Table.MergeCellDown();
            }

            if (sender == showTableGuidesButton)
            {
                editor.ShowTableGuides = !editor.ShowTableGuides;
            }

            // Runs after every action so enabled and checked states match the editor, even for
            // actions that raise no StateChanged.
            UpdateToolStrip();
        }

        /// <summary>
        /// An item was selected from the context menu
        /// </summary>
        private void MenuButton_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar dispatch so menu and toolbar share one code path; the cast
            // assumes only ToolStripMenuItem senders are wired here.
            MainButton_Click(GetMenuButton((ToolStripMenuItem) sender), EventArgs.Empty);
        }

        /// <summary>
        /// Get the tool strip button that does the same as the given menu item
        /// </summary>
        private ToolStripButton GetMenuButton(ToolStripMenuItem menuItem)
        {
            // Only ten menu items have toolbar equivalents; any other item maps to null, which
            // MainButton_Click treats as no action.
            if (menuItem == cutMenuItem)
            {
                return cutButton;
            }

            if (menuItem == copyMenuItem)
            {
                return copyButton;
            }

            if (menuItem == pasteMenuItem)
            {
                return pasteButton;
            }

            if (menuItem == insertRowAfterMenuItem)
            {
                return insertRowAfterButton;
            }

            if (menuItem == insertRowBeforeMenuItem)
            {
                return insertRowBeforeButton;
            }

            if (menuItem == deleteRowMenuItem)
            {
                return deleteRowButton;
            }

            if (menuItem == insertColumnAfterMenuItem)
            {
                return insertColumnAfterButton;
            }

            if (menuItem == insertColumnBeforeMenuItem)
            {
                return insertColumnBeforeButton;
            }

            if (menuItem == deleteColumnMenuItem)
            {
                return deleteColumnButton;
            }

            if (menuItem == editHyperlinkMenuItem)
            {
                return hyperlinkButton;
            }

            return null;
        }

        /// <summary>
        /// Menu is about to open
        /// </summary>
        private void OnMenuOpening(object sender, CancelEventArgs e)
        {
            // Refreshes the editor's selection first so SelectedElement and the Can* flags below
            // describe where the user right-clicked.
            editor.UpdateSelection();

            copyMenuItem.Enabled = editor.CanCopy;
            cutMenuItem.Enabled = editor.CanCut;
            pasteMenuItem.Enabled = editor.CanPaste;

            bool isTableCell = IsSelectedElement(StringDecoder.Decode("ᓝᓍ"), editor.SelectedElement);
            // Toggles every menu item from tableRowMenuSeparator through deleteColumnMenuItem by
            // position, both ends included. In the order built in InitializeComponent that is
            // indexes 3 to 10, both row and column groups. Reordering the menu changes which items
            // this hides.
            for (int i = contextMenu.Items.IndexOf(tableRowMenuSeparator); i <= contextMenu.Items.IndexOf(deleteColumnMenuItem); i++)
            {
                contextMenu.Items[i].Visible = isTableCell;
            }

            bool isHyperlink = IsSelectedElement(StringDecoder.Decode("ᓊ"), editor.SelectedElement);
            // The hyperlink separator and item are shown together so no separator is left dangling
            // at the menu's end.
            hyperlinkMenuSeparator.Visible = isHyperlink;
            editHyperlinkMenuItem.Visible = isHyperlink;
        }

        /// <summary>
        /// Returns true if the given element is currently selected
        /// </summary>
        private bool IsSelectedElement(string tagname, HtmlEditorElement selection)
        {
                    // Caps the walk at ten elements, the selection itself plus nine ancestors. A
                    // match nested deeper than that is reported as not selected.
                    int c = 10;
            while (c-- > 0 && selection != null)
            {
                // Only the element's tag name is lower-cased, so tagname must already be lower
                // case to ever match.
                if (tagname == selection.TagName.ToLower())
                {
                    return true;
                }

                // Climbs toward the root; a null parent ends the loop and returns false, as does a
                // null selection at the start.
                selection = selection.ParentElement;
            }

            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripPanel = new System.Windows.Forms.Panel();
            this.htmlToolStrip = new System.Windows.Forms.ToolStrip();
            this.cutButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.pasteButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.redoButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.insertTableButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.insertRowBeforeButton = new System.Windows.Forms.ToolStripButton();
            this.insertRowAfterButton = new System.Windows.Forms.ToolStripButton();
            this.deleteRowButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.insertColumnBeforeButton = new System.Windows.Forms.ToolStripButton();
            this.insertColumnAfterButton = new System.Windows.Forms.ToolStripButton();
            this.deleteColumnButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mergeCellLeftButton = new System.Windows.Forms.ToolStripButton();
            this.mergeCellUpButton = new System.Windows.Forms.ToolStripButton();
            this.mergeCellRightButton = new System.Windows.Forms.ToolStripButton();
            this.mergeCellDownButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.insertHorizontalLineButton = new System.Windows.Forms.ToolStripButton();
            this.insertImageButton = new System.Windows.Forms.ToolStripButton();
            this.hyperlinkButton = new System.Windows.Forms.ToolStripButton();
            this.editSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showTableGuidesButton = new System.Windows.Forms.ToolStripButton();
            this.formatPanel = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.boldButton = new System.Windows.Forms.ToolStripButton();
            this.italicButton = new System.Windows.Forms.ToolStripButton();
            this.underlineButton = new System.Windows.Forms.ToolStripButton();
            this.formatSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.alignLeftButton = new System.Windows.Forms.ToolStripButton();
            this.alignCenterButton = new System.Windows.Forms.ToolStripButton();
            this.alignRightButton = new System.Windows.Forms.ToolStripButton();
            this.formatSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bulletListButton = new System.Windows.Forms.ToolStripButton();
            this.numberedListButton = new System.Windows.Forms.ToolStripButton();
            this.dedentButton = new System.Windows.Forms.ToolStripButton();
            this.indentButton = new System.Windows.Forms.ToolStripButton();
            this.formatSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.textColorPopup = new System.Windows.Forms.ToolStripSplitButton();
            this.colorPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colorPopupPlaceholder = new System.Windows.Forms.ToolStripMenuItem();
            this.highlightColorPopup = new System.Windows.Forms.ToolStripSplitButton();
            this.fontSizeList = new System.Windows.Forms.ComboBox();
            this.fontList = new RenvaTia.Expressions.Controls.FontComboBox();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableRowMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.insertRowBeforeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowAfterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableColumnMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.insertColumnBeforeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertColumnAfterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hyperlinkMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.editHyperlinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editor = new RenvaTia.Expressions.Controls.HtmlEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripPanel.SuspendLayout();
            this.htmlToolStrip.SuspendLayout();
            this.formatPanel.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.colorPopupMenu.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripPanel
            // 
            this.toolStripPanel.Controls.Add(this.htmlToolStrip);
            this.toolStripPanel.Controls.Add(this.formatPanel);
            this.toolStripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanel.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒽᓘᓘᓕᓋᓊᓛᓜ");
            this.toolStripPanel.Size = new System.Drawing.Size(535, 53);
            this.toolStripPanel.TabIndex = 0;
            // 
            // htmlToolStrip
            // 
            this.htmlToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.htmlToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.htmlToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutButton,
            this.copyButton,
            this.pasteButton,
            this.editSeparator1,
            this.undoButton,
            this.redoButton,
            this.editSeparator2,
            this.insertTableButton,
            this.editSeparator3,
            this.insertRowBeforeButton,
            this.insertRowAfterButton,
            this.deleteRowButton,
            this.editSeparator4,
            this.insertColumnBeforeButton,
            this.insertColumnAfterButton,
            this.deleteColumnButton,
            this.editSeparator5,
            this.mergeCellLeftButton,
            this.mergeCellUpButton,
            this.mergeCellRightButton,
            this.mergeCellDownButton,
            this.editSeparator6,
            this.insertHorizontalLineButton,
            this.insertImageButton,
            this.hyperlinkButton,
            this.editSeparator7,
            this.showTableGuidesButton});
            this.htmlToolStrip.Location = new System.Drawing.Point(0, 26);
            this.htmlToolStrip.Name = StringDecoder.Decode("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒽᓠᓘ");
            this.htmlToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.htmlToolStrip.Size = new System.Drawing.Size(535, 25);
            this.htmlToolStrip.TabIndex = 1;
            this.htmlToolStrip.Text = StringDecoder.Decode("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒛ");
            // 
            // cutButton
            // 
            this.cutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutButton.Image = global::RenvaTia.Properties.Resources.cut;
            this.cutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓞᓝ");
            this.cutButton.Size = new System.Drawing.Size(23, 22);
            this.cutButton.Text = StringDecoder.Decode("ᒬᓞᓝ");
            this.cutButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyButton.Image = global::RenvaTia.Properties.Resources.copy;
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓘᓙᓢ");
            this.copyButton.Size = new System.Drawing.Size(23, 22);
            this.copyButton.Text = StringDecoder.Decode("ᒬᓘᓙᓢ");
            this.copyButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // pasteButton
            // 
            this.pasteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteButton.Image = global::RenvaTia.Properties.Resources.paste;
            this.pasteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒹᓊᓜᓝᓎ");
            this.pasteButton.Size = new System.Drawing.Size(23, 22);
            this.pasteButton.Text = StringDecoder.Decode("ᒹᓊᓜᓝᓎ");
            this.pasteButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator1
            // 
            this.editSeparator1.Name = StringDecoder.Decode("ᓜᓎᓙᒚ");
            this.editSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // undoButton
            // 
            this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoButton.Image = global::RenvaTia.Properties.Resources.undo;
            this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒾᓗᓍᓘ");
            this.undoButton.Size = new System.Drawing.Size(23, 22);
            this.undoButton.Text = StringDecoder.Decode("ᒾᓗᓍᓘ");
            this.undoButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // redoButton
            // 
            this.redoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoButton.Image = global::RenvaTia.Properties.Resources.redo;
            this.redoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒻᓎᓍᓘ");
            this.redoButton.Size = new System.Drawing.Size(23, 22);
            this.redoButton.Text = StringDecoder.Decode("ᒻᓎᓍᓘ");
            this.redoButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator2
            // 
            this.editSeparator2.Name = StringDecoder.Decode("ᓜᓎᓙᒜ");
            this.editSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // insertTableButton
            // 
            this.insertTableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertTableButton.Image = global::RenvaTia.Properties.Resources.table;
            this.insertTableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertTableButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓛᓎᓊᓝᓎᒽᓊᓋᓕᓎ");
            this.insertTableButton.Size = new System.Drawing.Size(23, 22);
            this.insertTableButton.Text = StringDecoder.Decode("ᒬᓛᓎᓊᓝᓎᒉᒽᓊᓋᓕᓎ");
            this.insertTableButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator3
            // 
            this.editSeparator3.Name = StringDecoder.Decode("ᓜᓎᓙᒚᒙ");
            this.editSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // insertRowBeforeButton
            // 
            this.insertRowBeforeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertRowBeforeButton.Image = global::RenvaTia.Properties.Resources.insert_row_before;
            this.insertRowBeforeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertRowBeforeButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒻᓘᓠᒫᓎᓏᓘᓛᓎ");
            this.insertRowBeforeButton.Size = new System.Drawing.Size(23, 22);
            this.insertRowBeforeButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒫᓎᓏᓘᓛᓎ");
            this.insertRowBeforeButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // insertRowAfterButton
            // 
            this.insertRowAfterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertRowAfterButton.Image = global::RenvaTia.Properties.Resources.insert_row_after;
            this.insertRowAfterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertRowAfterButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒻᓘᓠᒪᓏᓝᓎᓛ");
            this.insertRowAfterButton.Size = new System.Drawing.Size(23, 22);
            this.insertRowAfterButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒪᓏᓝᓎᓛ");
            this.insertRowAfterButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteRowButton.Image = global::RenvaTia.Properties.Resources.delete_row;
            this.deleteRowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRowButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒻᓘᓠᒭᓎᓕᓎᓝᓎ");
            this.deleteRowButton.Size = new System.Drawing.Size(23, 22);
            this.deleteRowButton.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒻᓘᓠ");
            this.deleteRowButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator4
            // 
            this.editSeparator4.Name = StringDecoder.Decode("ᓜᓎᓙᒛ");
            this.editSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // insertColumnBeforeButton
            // 
            this.insertColumnBeforeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertColumnBeforeButton.Image = global::RenvaTia.Properties.Resources.insert_column_before;
            this.insertColumnBeforeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertColumnBeforeButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓘᓕᓞᓖᓗᒫᓎᓏᓘᓛᓎ");
            this.insertColumnBeforeButton.Size = new System.Drawing.Size(23, 22);
            this.insertColumnBeforeButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒫᓎᓏᓘᓛᓎ");
            this.insertColumnBeforeButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // insertColumnAfterButton
            // 
            this.insertColumnAfterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertColumnAfterButton.Image = global::RenvaTia.Properties.Resources.insert_column_after;
            this.insertColumnAfterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertColumnAfterButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓘᓕᓞᓖᓗᒪᓏᓝᓎᓛ");
            this.insertColumnAfterButton.Size = new System.Drawing.Size(23, 22);
            this.insertColumnAfterButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒪᓏᓝᓎᓛ");
            this.insertColumnAfterButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // deleteColumnButton
            // 
            this.deleteColumnButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteColumnButton.Image = global::RenvaTia.Properties.Resources.delete_column;
            this.deleteColumnButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteColumnButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓘᓕᓞᓖᓗᒭᓎᓕᓎᓝᓎ");
            this.deleteColumnButton.Size = new System.Drawing.Size(23, 22);
            this.deleteColumnButton.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒬᓘᓕᓞᓖᓗ");
            this.deleteColumnButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator5
            // 
            this.editSeparator5.Name = StringDecoder.Decode("ᓜᓎᓙᒝ");
            this.editSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // mergeCellLeftButton
            // 
            this.mergeCellLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mergeCellLeftButton.Image = global::RenvaTia.Properties.Resources.merge_cell_left;
            this.mergeCellLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeCellLeftButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒶᓎᓛᓐᓎᒵᓎᓏᓝ");
            this.mergeCellLeftButton.Size = new System.Drawing.Size(23, 22);
            this.mergeCellLeftButton.Text = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒵᓎᓏᓝ");
            this.mergeCellLeftButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // mergeCellUpButton
            // 
            this.mergeCellUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mergeCellUpButton.Image = global::RenvaTia.Properties.Resources.merge_cell_up;
            this.mergeCellUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeCellUpButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒶᓎᓛᓐᓎᒾᓙ");
            this.mergeCellUpButton.Size = new System.Drawing.Size(23, 22);
            this.mergeCellUpButton.Text = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒾᓙ");
            this.mergeCellUpButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // mergeCellRightButton
            // 
            this.mergeCellRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mergeCellRightButton.Image = global::RenvaTia.Properties.Resources.merge_cell_right;
            this.mergeCellRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeCellRightButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒶᓎᓛᓐᓎᒻᓒᓐᓑᓝ");
            this.mergeCellRightButton.Size = new System.Drawing.Size(23, 22);
            this.mergeCellRightButton.Text = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒻᓒᓐᓑᓝ");
            this.mergeCellRightButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // mergeCellDownButton
            // 
            this.mergeCellDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mergeCellDownButton.Image = global::RenvaTia.Properties.Resources.merge_cell_down;
            this.mergeCellDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeCellDownButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒶᓎᓛᓐᓎᒭᓘᓠᓗ");
            this.mergeCellDownButton.Size = new System.Drawing.Size(23, 22);
            this.mergeCellDownButton.Text = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒭᓘᓠᓗ");
            this.mergeCellDownButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator6
            // 
            this.editSeparator6.Name = StringDecoder.Decode("ᓜᓎᓙᒞ");
            this.editSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // insertHorizontalLineButton
            // 
            this.insertHorizontalLineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertHorizontalLineButton.Image = global::RenvaTia.Properties.Resources.insert_line;
            this.insertHorizontalLineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertHorizontalLineButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒲᓗᓜᓎᓛᓝᒵᓒᓗᓎ");
            this.insertHorizontalLineButton.Size = new System.Drawing.Size(23, 22);
            this.insertHorizontalLineButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒵᓒᓗᓎ");
            this.insertHorizontalLineButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // insertImageButton
            // 
            this.insertImageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertImageButton.Image = global::RenvaTia.Properties.Resources.insert_image;
            this.insertImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertImageButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒲᓗᓜᓎᓛᓝᒲᓖᓊᓐᓎ");
            this.insertImageButton.Size = new System.Drawing.Size(23, 22);
            this.insertImageButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒲᓖᓊᓐᓎ");
            this.insertImageButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // hyperlinkButton
            // 
            this.hyperlinkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hyperlinkButton.Image = global::RenvaTia.Properties.Resources.hyperlink;
            this.hyperlinkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hyperlinkButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒲᓗᓜᓎᓛᓝᒵᓒᓗᓔ");
            this.hyperlinkButton.Size = new System.Drawing.Size(23, 22);
            this.hyperlinkButton.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᓅᒮᓍᓒᓝᒉᒱᓢᓙᓎᓛᓕᓒᓗᓔ");
            this.hyperlinkButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // editSeparator7
            // 
            this.editSeparator7.Name = StringDecoder.Decode("ᓜᓎᓙᒟ");
            this.editSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // showTableGuidesButton
            // 
            this.showTableGuidesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.showTableGuidesButton.Image = global::RenvaTia.Properties.Resources.table_guides;
            this.showTableGuidesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showTableGuidesButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒼᓑᓘᓠᒰᓞᓒᓍᓎᓜ");
            this.showTableGuidesButton.Size = new System.Drawing.Size(23, 22);
            this.showTableGuidesButton.Text = StringDecoder.Decode("ᒼᓑᓘᓠᒉᒽᓊᓋᓕᓎᒉᒰᓞᓒᓍᓎᓜ");
            this.showTableGuidesButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // formatPanel
            // 
            this.formatPanel.Controls.Add(this.toolStrip);
            this.formatPanel.Controls.Add(this.fontSizeList);
            this.formatPanel.Controls.Add(this.fontList);
            this.formatPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.formatPanel.Location = new System.Drawing.Point(0, 0);
            this.formatPanel.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒽᓘᓘᓕᒫᓊᓛᒽᓘᓙᒻᓘᓠ");
            this.formatPanel.Size = new System.Drawing.Size(535, 26);
            this.formatPanel.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boldButton,
            this.italicButton,
            this.underlineButton,
            this.formatSeparator1,
            this.alignLeftButton,
            this.alignCenterButton,
            this.alignRightButton,
            this.formatSeparator2,
            this.bulletListButton,
            this.numberedListButton,
            this.dedentButton,
            this.indentButton,
            this.formatSeparator3,
            this.textColorPopup,
            this.highlightColorPopup});
            this.toolStrip.Location = new System.Drawing.Point(212, 0);
            this.toolStrip.Name = StringDecoder.Decode("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒸᓗᓎ");
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(321, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = StringDecoder.Decode("ᓝᓘᓘᓕᒼᓝᓛᓒᓙᒚ");
            // 
            // boldButton
            // 
            this.boldButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.boldButton.Image = global::RenvaTia.Properties.Resources.bold;
            this.boldButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.boldButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒫᓘᓕᓍ");
            this.boldButton.Size = new System.Drawing.Size(23, 22);
            this.boldButton.Text = StringDecoder.Decode("ᒫᓘᓕᓍ");
            this.boldButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // italicButton
            // 
            this.italicButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.italicButton.Image = global::RenvaTia.Properties.Resources.italic;
            this.italicButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.italicButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒲᓝᓊᓕᓒᓌ");
            this.italicButton.Size = new System.Drawing.Size(23, 22);
            this.italicButton.Text = StringDecoder.Decode("ᒲᓝᓊᓕᓒᓌ");
            this.italicButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // underlineButton
            // 
            this.underlineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.underlineButton.Image = global::RenvaTia.Properties.Resources.underline;
            this.underlineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.underlineButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒾᓗᓍᓎᓛᓕᓒᓗᓎ");
            this.underlineButton.Size = new System.Drawing.Size(23, 22);
            this.underlineButton.Text = StringDecoder.Decode("ᒾᓗᓍᓎᓛᓕᓒᓗᓎ");
            this.underlineButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // formatSeparator1
            // 
            this.formatSeparator1.Name = StringDecoder.Decode("ᓜᓎᓙᒠ");
            this.formatSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // alignLeftButton
            // 
            this.alignLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignLeftButton.Image = global::RenvaTia.Properties.Resources.align_left;
            this.alignLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignLeftButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒵᓎᓏᓝᒪᓕᓒᓐᓗ");
            this.alignLeftButton.Size = new System.Drawing.Size(23, 22);
            this.alignLeftButton.Text = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒵᓎᓏᓝ");
            this.alignLeftButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // alignCenterButton
            // 
            this.alignCenterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignCenterButton.Image = global::RenvaTia.Properties.Resources.align_center;
            this.alignCenterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignCenterButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒬᓎᓗᓝᓎᓛᒪᓕᓒᓐᓗ");
            this.alignCenterButton.Size = new System.Drawing.Size(23, 22);
            this.alignCenterButton.Text = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒬᓎᓗᓝᓎᓛ");
            this.alignCenterButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // alignRightButton
            // 
            this.alignRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignRightButton.Image = global::RenvaTia.Properties.Resources.align_right;
            this.alignRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignRightButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒻᓒᓐᓑᓝᒪᓕᓒᓐᓗ");
            this.alignRightButton.Size = new System.Drawing.Size(23, 22);
            this.alignRightButton.Text = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒻᓒᓐᓑᓝ");
            this.alignRightButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // formatSeparator2
            // 
            this.formatSeparator2.Name = StringDecoder.Decode("ᓜᓎᓙᒡ");
            this.formatSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bulletListButton
            // 
            this.bulletListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bulletListButton.Image = global::RenvaTia.Properties.Resources.bullets;
            this.bulletListButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bulletListButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒫᓞᓕᓕᓎᓝᒵᓒᓜᓝ");
            this.bulletListButton.Size = new System.Drawing.Size(23, 22);
            this.bulletListButton.Text = StringDecoder.Decode("ᒫᓞᓕᓕᓎᓝᓎᓍᒉᒵᓒᓜᓝ");
            this.bulletListButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // numberedListButton
            // 
            this.numberedListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.numberedListButton.Image = global::RenvaTia.Properties.Resources.numbering;
            this.numberedListButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.numberedListButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒷᓞᓖᓋᓎᓛᒵᓒᓜᓝ");
            this.numberedListButton.Size = new System.Drawing.Size(23, 22);
            this.numberedListButton.Text = StringDecoder.Decode("ᒷᓞᓖᓋᓎᓛᓎᓍᒉᒵᓒᓜᓝ");
            this.numberedListButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // dedentButton
            // 
            this.dedentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dedentButton.Image = global::RenvaTia.Properties.Resources.outdent;
            this.dedentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dedentButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒸᓞᓝᓍᓎᓗᓝ");
            this.dedentButton.Size = new System.Drawing.Size(23, 22);
            this.dedentButton.Text = StringDecoder.Decode("ᒾᓗᓒᓗᓍᓎᓗᓝ");
            this.dedentButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // indentButton
            // 
            this.indentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.indentButton.Image = global::RenvaTia.Properties.Resources.indent;
            this.indentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.indentButton.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒲᓗᓍᓎᓗᓝ");
            this.indentButton.Size = new System.Drawing.Size(23, 22);
            this.indentButton.Text = StringDecoder.Decode("ᒲᓗᓍᓎᓗᓝ");
            this.indentButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // formatSeparator3
            // 
            this.formatSeparator3.Name = StringDecoder.Decode("ᓜᓎᓙᒢ");
            this.formatSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // textColorPopup
            // 
            this.textColorPopup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textColorPopup.DropDown = this.colorPopupMenu;
            this.textColorPopup.Image = global::RenvaTia.Properties.Resources.text_color;
            this.textColorPopup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textColorPopup.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒯᓘᓛᓎᒬᓘᓕᓘᓛ");
            this.textColorPopup.Size = new System.Drawing.Size(32, 22);
            this.textColorPopup.Text = StringDecoder.Decode("ᒽᓎᓡᓝᒉᒬᓘᓕᓘᓛ");
            this.textColorPopup.Click += new System.EventHandler(this.MainButton_Click);
            this.textColorPopup.DropDownOpening += new System.EventHandler(this.popupShortcut_DropDownOpening);
            // 
            // colorPopupMenu
            // 
            this.colorPopupMenu.Font = new System.Drawing.Font(StringDecoder.Decode("ᒼᓎᓐᓘᓎᒉᒾᒲ"), 8.25F);
            this.colorPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorPopupPlaceholder});
            this.colorPopupMenu.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒶᓎᓗᓞᒼᓝᓛᓒᓙᒚ");
            this.colorPopupMenu.OwnerItem = this.highlightColorPopup;
            this.colorPopupMenu.Size = new System.Drawing.Size(135, 26);
            // 
            // colorPopupPlaceholder
            // 
            this.colorPopupPlaceholder.Name = StringDecoder.Decode("ᓙᓕᓊᓌᓎᓑᓘᓕᓍᓎᓛᒽᓘᓘᓕᒼᓝᓛᓒᓙᒶᓎᓗᓞᒲᓝᓎᓖ");
            this.colorPopupPlaceholder.Size = new System.Drawing.Size(134, 22);
            this.colorPopupPlaceholder.Text = StringDecoder.Decode("ᒹᓕᓊᓌᓎᓑᓘᓕᓍᓎᓛ");
            // 
            // highlightColorPopup
            // 
            this.highlightColorPopup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.highlightColorPopup.DropDown = this.colorPopupMenu;
            this.highlightColorPopup.Image = global::RenvaTia.Properties.Resources.highlight;
            this.highlightColorPopup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.highlightColorPopup.Name = StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗᒫᓊᓌᓔᒬᓘᓕᓘᓛ");
            this.highlightColorPopup.Size = new System.Drawing.Size(32, 22);
            this.highlightColorPopup.Text = StringDecoder.Decode("ᒫᓊᓌᓔᓐᓛᓘᓞᓗᓍᒉᒬᓘᓕᓘᓛ");
            this.highlightColorPopup.Click += new System.EventHandler(this.MainButton_Click);
            this.highlightColorPopup.DropDownOpening += new System.EventHandler(this.popupShortcut_DropDownOpening);
            // 
            // fontSizeList
            // 
            this.fontSizeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontSizeList.FormattingEnabled = true;
            this.fontSizeList.Items.AddRange(new object[] {
            StringDecoder.Decode("ᒚᒉᒉᒑᒡᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒛᒉᒉᒑᒚᒙᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒜᒉᒉᒑᒚᒛᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒝᒉᒉᒑᒚᒝᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒞᒉᒉᒑᒚᒡᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒟᒉᒉᒑᒛᒝᒉᓙᓝᒒ"),
            StringDecoder.Decode("ᒠᒉᒉᒑᒜᒟᒉᓙᓝᒒ")});
            this.fontSizeList.Location = new System.Drawing.Point(127, 2);
            this.fontSizeList.Name = StringDecoder.Decode("ᓏᓘᓗᓝᒼᓒᓣᓎ");
            this.fontSizeList.Size = new System.Drawing.Size(81, 21);
            this.fontSizeList.TabIndex = 1;
            this.fontSizeList.SelectedIndexChanged += new System.EventHandler(this.fontSizeList_SelectedIndexChanged);
            // 
            // fontList
            // 
            this.fontList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fontList.DropDownWidth = 200;
            this.fontList.FormattingEnabled = true;
            this.fontList.ItemHeight = 15;
            this.fontList.Location = new System.Drawing.Point(2, 2);
            this.fontList.MaxDropDownItems = 20;
            this.fontList.Name = StringDecoder.Decode("ᓏᓘᓗᓝᒷᓊᓖᓎ");
            this.fontList.Size = new System.Drawing.Size(122, 21);
            this.fontList.TabIndex = 0;
            this.fontList.SelectedIndexChanged += new System.EventHandler(this.fontList_SelectedIndexChanged);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutMenuItem,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.tableRowMenuSeparator,
            this.insertRowBeforeMenuItem,
            this.insertRowAfterMenuItem,
            this.deleteRowMenuItem,
            this.tableColumnMenuSeparator,
            this.insertColumnBeforeMenuItem,
            this.insertColumnAfterMenuItem,
            this.deleteColumnMenuItem,
            this.hyperlinkMenuSeparator,
            this.editHyperlinkMenuItem});
            this.contextMenu.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒶᓎᓗᓞ");
            this.contextMenu.Size = new System.Drawing.Size(187, 242);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnMenuOpening);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Image = global::RenvaTia.Properties.Resources.cut;
            this.cutMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒬᓞᓝ");
            this.cutMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cutMenuItem.Text = StringDecoder.Decode("ᒬᓞᓝ");
            this.cutMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Image = global::RenvaTia.Properties.Resources.copy;
            this.copyMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒬᓘᓙᓢ");
            this.copyMenuItem.Size = new System.Drawing.Size(186, 22);
            this.copyMenuItem.Text = StringDecoder.Decode("ᒬᓘᓙᓢ");
            this.copyMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Image = global::RenvaTia.Properties.Resources.paste;
            this.pasteMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒹᓊᓜᓝᓎ");
            this.pasteMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pasteMenuItem.Text = StringDecoder.Decode("ᒹᓊᓜᓝᓎ");
            this.pasteMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // tableRowMenuSeparator
            // 
            this.tableRowMenuSeparator.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒽᓊᓋᓕᓎᒼᓎᓙ");
            this.tableRowMenuSeparator.Size = new System.Drawing.Size(183, 6);
            // 
            // insertRowBeforeMenuItem
            // 
            this.insertRowBeforeMenuItem.Image = global::RenvaTia.Properties.Resources.insert_row_before;
            this.insertRowBeforeMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒲᓗᓜᓎᓛᓝᒻᓘᓠᒫᓎᓏᓘᓛᓎ");
            this.insertRowBeforeMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertRowBeforeMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒫᓎᓏᓘᓛᓎ");
            this.insertRowBeforeMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // insertRowAfterMenuItem
            // 
            this.insertRowAfterMenuItem.Image = global::RenvaTia.Properties.Resources.insert_row_after;
            this.insertRowAfterMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒲᓗᓜᓎᓛᓝᒻᓘᓠᒪᓏᓝᓎᓛ");
            this.insertRowAfterMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertRowAfterMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒪᓏᓝᓎᓛ");
            this.insertRowAfterMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // deleteRowMenuItem
            // 
            this.deleteRowMenuItem.Image = global::RenvaTia.Properties.Resources.delete_row;
            this.deleteRowMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒭᓎᓕᓎᓝᓎᒻᓘᓠ");
            this.deleteRowMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteRowMenuItem.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒻᓘᓠ");
            this.deleteRowMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // tableColumnMenuSeparator
            // 
            this.tableColumnMenuSeparator.Name = StringDecoder.Decode("ᓜᓎᓙᒚᒚ");
            this.tableColumnMenuSeparator.Size = new System.Drawing.Size(183, 6);
            // 
            // insertColumnBeforeMenuItem
            // 
            this.insertColumnBeforeMenuItem.Image = global::RenvaTia.Properties.Resources.insert_column_before;
            this.insertColumnBeforeMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒲᓗᓜᓎᓛᓝᒬᓘᓕᓞᓖᓗᒫᓎᓏᓘᓛᓎ");
            this.insertColumnBeforeMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertColumnBeforeMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒫᓎᓏᓘᓛᓎ");
            this.insertColumnBeforeMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // insertColumnAfterMenuItem
            // 
            this.insertColumnAfterMenuItem.Image = global::RenvaTia.Properties.Resources.insert_column_after;
            this.insertColumnAfterMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒲᓗᓜᓎᓛᓝᒬᓘᓕᓞᓖᓗᒪᓏᓝᓎᓛ");
            this.insertColumnAfterMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertColumnAfterMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒪᓏᓝᓎᓛ");
            this.insertColumnAfterMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // deleteColumnMenuItem
            // 
            this.deleteColumnMenuItem.Image = global::RenvaTia.Properties.Resources.delete_column;
            this.deleteColumnMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒭᓎᓕᓎᓝᓎᒬᓘᓕᓞᓖᓗ");
            this.deleteColumnMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteColumnMenuItem.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒬᓘᓕᓞᓖᓗ");
            this.deleteColumnMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // hyperlinkMenuSeparator
            // 
            this.hyperlinkMenuSeparator.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒱᓢᓙᓎᓛᓕᓒᓗᓔᒼᓎᓙ");
            this.hyperlinkMenuSeparator.Size = new System.Drawing.Size(183, 6);
            // 
            // editHyperlinkMenuItem
            // 
            this.editHyperlinkMenuItem.Image = global::RenvaTia.Properties.Resources.hyperlink;
            this.editHyperlinkMenuItem.Name = StringDecoder.Decode("ᓌᓘᓗᓝᓎᓡᓝᒮᓍᓒᓝᒱᓢᓙᓎᓛᓕᓒᓗᓔ");
            this.editHyperlinkMenuItem.Size = new System.Drawing.Size(186, 22);
            this.editHyperlinkMenuItem.Text = StringDecoder.Decode("ᒮᓍᓒᓝᒉᒱᓢᓙᓎᓛᓕᓒᓗᓔᒗᒗᒗ");
            this.editHyperlinkMenuItem.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // editor
            // 
            this.editor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.editor.ContextMenuStrip = this.contextMenu;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor.Html = "";
            this.editor.Location = new System.Drawing.Point(0, 0);
            this.editor.Name = StringDecoder.Decode("ᓑᓝᓖᓕᒬᓘᓗᓝᓛᓘᓕ");
            this.editor.ScrollBarsEnabled = true;
            this.editor.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.editor.HighlightColor = System.Drawing.Color.Empty;
            this.editor.Bold = false;
            this.editor.BulletListEnabled = false;
            this.editor.SelectionFont = null;
            this.editor.FontFamily = StringDecoder.Decode("ᒽᓒᓖᓎᓜᒉᒷᓎᓠᒉᒻᓘᓖᓊᓗ");
            this.editor.FontSize = 2;
            this.editor.TextColor = System.Drawing.Color.Empty;
            this.editor.Italic = false;
            this.editor.NumberedListEnabled = false;
            this.editor.Underline = false;
            this.editor.ShowTableGuides = true;
            this.editor.ShowSelectionMargin = false;
            this.editor.Size = new System.Drawing.Size(531, 301);
            this.editor.TabIndex = 1;
            this.editor.Text = StringDecoder.Decode("ᓑᓝᓖᓕᒬᓘᓗᓝᓛᓘᓕ");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.editor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 53);
            this.panel1.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒶᓊᓒᓗ");
            this.panel1.Size = new System.Drawing.Size(535, 305);
            this.panel1.TabIndex = 2;
            // 
            // HtmlEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripPanel);
            this.Font = new System.Drawing.Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = StringDecoder.Decode("ᒱᓝᓖᓕᒮᓍᓒᓝᓘᓛ");
            this.Size = new System.Drawing.Size(535, 358);
            this.toolStripPanel.ResumeLayout(false);
            this.toolStripPanel.PerformLayout();
            this.htmlToolStrip.ResumeLayout(false);
            this.htmlToolStrip.PerformLayout();
            this.formatPanel.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.colorPopupMenu.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the components created with it in InitializeComponent, the color popup menu and the
        /// context menu, so Dispose releases them here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel toolStripPanel;
        /// <summary>
        /// The editing surface that every handler in this class reads from and writes to.
        /// </summary>
        private HtmlEditor editor;
        private Panel formatPanel;
        private FontComboBox fontList;
        /// <summary>
        /// Holds seven fixed entries whose indexes map to editor font sizes 1 to 7.
        /// </summary>
        private ComboBox fontSizeList;
        private ToolStrip toolStrip;
        private ToolStripButton boldButton;
        private ToolStripButton italicButton;
        private ToolStripButton underlineButton;
        private ToolStripSeparator formatSeparator1;
        private ToolStripButton alignLeftButton;
        private ToolStripButton alignCenterButton;
        private ToolStripButton alignRightButton;
        private ToolStripSeparator formatSeparator2;
        private ToolStripButton bulletListButton;
        private ToolStripButton numberedListButton;
        private ToolStripButton dedentButton;
        private ToolStripButton indentButton;
        private ToolStripSeparator formatSeparator3;
        private ToolStrip htmlToolStrip;
        private ToolStripButton cutButton;
        private ToolStripButton copyButton;
        private ToolStripButton pasteButton;
        private ToolStripSeparator editSeparator1;
        private ToolStripButton undoButton;
        private ToolStripButton redoButton;
        private ToolStripSeparator editSeparator2;
        private ToolStripButton insertTableButton;
        private ToolStripSeparator editSeparator3;
        private ToolStripButton insertRowBeforeButton;
        private ToolStripButton insertRowAfterButton;
        private ToolStripButton deleteRowButton;
        private ToolStripSeparator editSeparator4;
        private ToolStripButton insertColumnBeforeButton;
        private ToolStripButton insertColumnAfterButton;
        private ToolStripButton deleteColumnButton;
        private ToolStripSeparator editSeparator5;
        private ToolStripButton mergeCellLeftButton;
        private ToolStripButton mergeCellUpButton;
        private ToolStripButton mergeCellRightButton;
        private ToolStripButton mergeCellDownButton;
        private ToolStripSeparator editSeparator6;
        private ToolStripButton insertHorizontalLineButton;
        private ToolStripButton insertImageButton;
        private ToolStripButton hyperlinkButton;
        private ToolStripSeparator editSeparator7;
        private ToolStripButton showTableGuidesButton;
        /// <summary>
        /// Both color split buttons use colorPopupMenu as their DropDown, so
        /// popupShortcut_DropDownOpening tells them apart by sender.
        /// </summary>
        private ToolStripSplitButton textColorPopup;
        private ToolStripSplitButton highlightColorPopup;
        private ContextMenuStrip colorPopupMenu;
        /// <summary>
        /// The popup's only item, which never appears because the drop-down is replaced by the
        /// color dialog.
        /// </summary>
        private ToolStripMenuItem colorPopupPlaceholder;
        /// <summary>
        /// Attached to the editor as its ContextMenuStrip; its item order is what the index loop in
        /// OnMenuOpening depends on.
        /// </summary>
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripSeparator tableRowMenuSeparator;
        private ToolStripMenuItem insertRowBeforeMenuItem;
        private ToolStripMenuItem insertRowAfterMenuItem;
        private ToolStripMenuItem deleteRowMenuItem;
        private ToolStripSeparator tableColumnMenuSeparator;
        private ToolStripMenuItem insertColumnBeforeMenuItem;
        private ToolStripMenuItem insertColumnAfterMenuItem;
        private ToolStripMenuItem deleteColumnMenuItem;
        private ToolStripSeparator hyperlinkMenuSeparator;
        private ToolStripMenuItem editHyperlinkMenuItem;
        private Panel panel1;
    }
}
