/*
 * Wraps an HtmlView editor with two toolbars, a font and size picker and a right-click menu, and
 * keeps them in step with the editor. The constructor hooks the editor's selection-changed and
 * state-changed notifications to UpdateState, which reads the editor's formatting and command
 * availability back into each item's Checked and Enabled flags. Every toolbar click goes to the
 * single dispatcher OnButtonClick, which compares the sender with each button, runs the matching
 * editor command and then calls UpdateState. Context menu items are first mapped to a toolbar
 * button and sent through the same dispatcher. The two colour split buttons share lastForeColor
 * and lastBackColor, which are painted as a strip on their icons and reapplied when a button face
 * is clicked.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selteza.Shared;
using RenvaTia.UI.Controls.Colors;
using RenvaTia.UI.Controls.Html.Core.HtmlApi;
using RenvaTia.UI.Utility;

#endregion

namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// A control for setting up HtmlEditor instances. 
    /// </summary>
    [ClassMetadata]
    public partial class HtmlEditorControl : UserControl
    {
        // Last set colors
        Color lastForeColor = Color.Black;
        /// <summary>
        /// Starting values for the colour strips drawn by UpdateColors and for the colour reapplied
        /// by a face click in OnButtonClick; each is replaced only when the colour picker returns
        /// OK for its button.
        /// </summary>
        Color lastBackColor = Color.Yellow;

        /// <summary>
        /// Constructor
        /// </summary>
        public HtmlEditorControl()
        {
            // InitializeComponent must run first, because every field used below is created there,
            // and it also subscribes OnButtonClick, OnFontChanged, OnSizeChanged and the menu
            // handlers.
            InitializeComponent();

            new WindowUtility(panel2);

            // Both toolstrips use the custom renderer
            toolStripSpecial.Renderer = new CustomToolStripRenderer();
            toolStripStandard.Renderer = new CustomToolStripRenderer();

            // The editor starts in edit mode
            htmlEditor.SetEditMode(true);

            // When the selection changes, update our states
            htmlEditor.AddSelectionChangedHandler(new EventHandler(OnSelectionChanged));

            // When the editor state changes, update our states
            htmlEditor.AddStateChangedHandler(new HtmlNavigateHandler(OnStateChanged));

            // Get started
            UpdateColors();
        }

        /// <summary>
        /// Get the html text in the editor
        /// </summary>
        public string GetHtml()
        {
            return htmlEditor.GetHtml();
        }

        /// <summary>
        /// Set the html text in the editor
        /// </summary>
        public void SetHtml(string html)
        {
            // Nothing here refreshes the toolbar; button states change only when the editor raises
            // one of the notifications hooked in the constructor.
            htmlEditor.SetHtml(html);
        }

        /// <summary>
        /// Handle when the selection changes
        /// </summary>
        void OnSelectionChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// Handle when the state of the editor changes
        /// </summary>
        void OnStateChanged(object sender, HtmlObjectEventArgs e)
        {
            // Only notifications whose Source is Created trigger a refresh, and every other state
            // notification is ignored.
            if (e.Source == HtmlElementKind.Created)
            {
                UpdateState();
            }
        }

        /// <summary>
        /// Change various button states
        /// </summary>
        [ActionTiming]
        private void UpdateState()
        {
            // Called after each selection change, each Created notification and each button click,
            // so it only reads editor state and must never issue an editor command; that is why
            // the two combo boxes detach their handlers before being written.
            comboBoxFonts.Enabled = htmlEditor.CanIndent();
            if (comboBoxFonts.Enabled)
            {
                // Shut off the event, because changing the index here would mean us changing the font
                comboBoxFonts.SelectedIndexChanged -= OnFontChanged;

                comboBoxFonts.SelectedItem = htmlEditor.GetFontName();

                comboBoxFonts.SelectedIndexChanged += OnFontChanged;
            }

            comboBoxSizes.Enabled = htmlEditor.CanOutdent();
            if (comboBoxSizes.Enabled)
            {
                // Shut off the event, because changing the index here would mean us changing the font
                comboBoxSizes.SelectedIndexChanged -= OnSizeChanged;

                // Maps the editor's size onto the seven items by clamping size minus one into 0 to
                // 6: size 3 gives index 2, which is "9", size 0 gives index 0, which is "7", and
                // size 9 gives index 6, which is "18". OnSizeChanged applies the reverse step by
                // adding one.
                comboBoxSizes.SelectedIndex = Math.Min(Math.Max(htmlEditor.GetFontSize() - 1, 0), 6);

                comboBoxSizes.SelectedIndexChanged += OnSizeChanged;
            }

            buttonCut.Enabled = htmlEditor.CanCut();
            buttonCopy.Enabled = htmlEditor.CanCopy();
            buttonPaste.Enabled = htmlEditor.CanPaste();

            buttonShowHorizontalLine.Enabled = htmlEditor.GetCanRemoveFormat();
            buttonShowImageProperties.Enabled = htmlEditor.CanInsertRule();
            buttonShowLinkProperties.Enabled = htmlEditor.GetCanFormat();

            toggleButtonBold.Checked = htmlEditor.GetBold();
            toggleButtonBold.Enabled = htmlEditor.CanInsertTable();

            toggleButtonItalic.Checked = htmlEditor.GetItalic();
            toggleButtonItalic.Enabled = htmlEditor.CanSelectAll();

            toggleButtonUnderline.Checked = htmlEditor.GetUnderline();
            toggleButtonUnderline.Enabled = htmlEditor.CanPrint();

            toggleButtonAlignLeft.Checked = htmlEditor.GetAlignment() == HorizontalAlignment.Left;
            toggleButtonAlignLeft.Enabled = htmlEditor.CanAlign(HorizontalAlignment.Left);

            toggleButtonAlignCenter.Checked = htmlEditor.GetAlignment() == HorizontalAlignment.Center;
            toggleButtonAlignCenter.Enabled = htmlEditor.CanAlign(HorizontalAlignment.Center);

            toggleButtonAlignRight.Checked = htmlEditor.GetAlignment() == HorizontalAlignment.Right;
            toggleButtonAlignRight.Enabled = htmlEditor.CanAlign(HorizontalAlignment.Right);

            toggleButtonBulletedList.Checked = htmlEditor.GetUnorderedList();
            toggleButtonBulletedList.Enabled = htmlEditor.CanEditTable();

            toggleButtonNumberedList.Checked = htmlEditor.GetOrderedList();
            toggleButtonNumberedList.Enabled = htmlEditor.CanEditRow();

            buttonOutdent.Enabled = htmlEditor.CanEditCell();
            buttonIndent.Enabled = htmlEditor.CanEditColumn();

            dropDownButtonForeColor.Enabled = htmlEditor.CanInsertImage();
            dropDownButtonBackColor.Enabled = htmlEditor.CanInsertLink();

            buttonUndo.Enabled = htmlEditor.GetUndoHistory().CanUndo;
            buttonRedo.Enabled = htmlEditor.GetUndoHistory().CanRedo;

            buttonInsertRowBefore.Enabled = htmlEditor.GetTableTools().CanInsertRow;
            buttonInsertRowAfter.Enabled = htmlEditor.GetTableTools().CanInsertRow;
            buttonDeleteRow.Enabled = htmlEditor.GetTableTools().CanDeleteRow;

            buttonInsertColumnBefore.Enabled = htmlEditor.GetTableTools().CanInsertColumn;
            buttonInsertColumnAfter.Enabled = htmlEditor.GetTableTools().CanInsertColumn;
            buttonDeleteColumn.Enabled = htmlEditor.GetTableTools().CanDeleteColumn;

            buttonMergeCellLeft.Enabled = htmlEditor.GetTableTools().CanMergeLeft;
            buttonMergeCellUp.Enabled = htmlEditor.GetTableTools().CanMergeUp;
            buttonMergeCellRight.Enabled = htmlEditor.GetTableTools().CanMergeRight;
            buttonMergeCellDown.Enabled = htmlEditor.GetTableTools().CanMergeDown;

            // The guidelines button only has Checked written here; its Enabled flag is never
            // changed by this method.
            buttonShowGuidelines.Checked = htmlEditor.GetShowGuides();
        }

        /// <summary>
        /// Changing the font
        /// </summary>
        private void OnFontChanged(object sender, System.EventArgs e)
        {
            // If no item is selected, or the selected item is not a string, the as-cast yields
            // null and null is passed on.
            htmlEditor.SetFontName(comboBoxFonts.SelectedItem as string);
        }

        /// <summary>
        /// Changing the size
        /// </summary>
        private void OnSizeChanged(object sender, System.EventArgs e)
        {
            // UpdateState only writes indexes 0 to 6, so a size of 1 to 7 reaches the editor from
            // there; item 0 ("7") becomes size 1.
            htmlEditor.SetFontSize(comboBoxSizes.SelectedIndex + 1);
        }

        /// <summary>
        /// Update the images used for forecolor and backcolor to the the specified colors.
        /// </summary>
        private void UpdateColors()
        {
            // Draws the stored colours onto both split button icons; it runs once at construction
            // and again after every picker closes.
            SetButtonColor(dropDownButtonForeColor, lastForeColor);
            SetButtonColor(dropDownButtonBackColor, lastBackColor);
        }

        /// <summary>
        /// Set the indicator image of the specified button to be the given color
        /// </summary>
        private void SetButtonColor(ToolStripSplitButton button, Color color)
        {
            // The strip is painted into the button's current Image in place, without making a
            // copy, so each call covers the previous strip.
            Image image = button.Image;

            using (SolidBrush brush = new SolidBrush(color))
            using (Graphics g = Graphics.FromImage(image))
            {
                // A 16 by 4 pixel band starting at row 12 of the icon, from the left edge.
                g.FillRectangle(brush, 0, 12, 16, 4);
            }

            // The Image property is never reassigned here, so the owning strip is repainted
            // explicitly to show the new pixels.
            button.Owner.Refresh();
        }

        /// <summary>
        /// Called when the drop down is about to open
        /// </summary>
        private void OnDropDownOpening(object sender, EventArgs e)
        {
            // Both colour split buttons share this handler, and any other sender is ignored.
            ToolStripSplitButton colorButtonClicked = sender as ToolStripSplitButton;
            if (colorButtonClicked == null)
            {
                return;
            }

            // Determine the last used color
            Color currentColor = colorButtonClicked == dropDownButtonForeColor ? lastForeColor : lastBackColor;

            // Set this so we can place it in our parent control.
            colorButtonClicked.DropDown.TopLevel = false;

            // Determine the screen position of the dropdown.
            Point screenPoint = colorButtonClicked.Owner.PointToScreen(new Point(colorButtonClicked.Bounds.Left, colorButtonClicked.Bounds.Bottom));

            // Invoke later, because we can't do TopLevelControl at this point.
            BeginInvoke(new MethodInvoker(() =>
            {
                // The picker opens on the last colour used by the clicked button and is disposed
                // once it closes.
                using (ColorPickerDialog colorPickerDialog = new ColorPickerDialog(currentColor))
                {
                    // The cast requires the control's top-level container to be a Form; the dialog
                    // is placed at the screen point taken below the button's left edge before the
                    // deferred call.
                    if (colorPickerDialog.ShowInDialog((Form) TopLevelControl, screenPoint) == DialogResult.OK)
                    {
                        // Remember the last color
                        if (colorButtonClicked == dropDownButtonForeColor)
                        {
                            // The colour is stored before being applied, so the next face click
                            // and the strip redraw reuse it.
                            lastForeColor = colorPickerDialog.GetSelectedColor();
                            htmlEditor.SetSelectionBackColor(lastForeColor);
                        }
                        else
                        {
                            lastBackColor = colorPickerDialog.GetSelectedColor();
                            htmlEditor.SetSelectionForeColor(lastBackColor);
                        }
                    }
                }

                // Closes the DropDown
                colorButtonClicked.DropDown.Close();
                // Runs whether the picker returned OK or not, so after a cancel the strips are
                // simply redrawn with the unchanged colours.
                UpdateColors();
            }));
        }

        /// <summary>
        /// Button Click event handler
        /// </summary>
        [Cacheable]
        [ActionTiming]
        private void OnButtonClick(object sender, EventArgs e)
        {
            // The tests are separate ifs rather than an else chain, but each button is a distinct
            // object, so at most one branch runs. A null sender, as GetLinkedButton can return,
            // matches none and only refreshes the toolbar.
            if (sender == buttonCut)
            {
                htmlEditor.Cut();
            }

            if (sender == buttonPaste)
            {
                htmlEditor.Paste();
            }

            if (sender == buttonCopy)
            {
                htmlEditor.Copy();
            }

            if (sender == buttonUndo)
            {
                htmlEditor.GetUndoHistory().Undo();
            }

            if (sender == buttonRedo)
            {
                htmlEditor.GetUndoHistory().Redo();
            }

            if (sender == toggleButtonItalic)
            {
                // The toggles invert the editor's own current value, not the button's Checked
                // flag, so they stay correct even if the toolbar is out of date.
                htmlEditor.SetItalic(!htmlEditor.GetItalic());
            }

            if (sender == toggleButtonUnderline)
            {
                htmlEditor.SetUnderline(!htmlEditor.GetUnderline());
            }

            if (sender == toggleButtonBold)
            {
                htmlEditor.SetBold(!htmlEditor.GetBold());
            }

            if (sender == toggleButtonAlignLeft)
            {
                // Alignment buttons set an absolute value, so clicking an already checked button
                // applies the same alignment again.
                htmlEditor.SetAlignment(HorizontalAlignment.Left);
            }

            if (sender == toggleButtonAlignRight)
            {
                htmlEditor.SetAlignment(HorizontalAlignment.Right);
            }

            if (sender == toggleButtonAlignCenter)
            {
                htmlEditor.SetAlignment(HorizontalAlignment.Center);
            }

            if (sender == toggleButtonNumberedList)
            {
                htmlEditor.SetOrderedList(!htmlEditor.GetOrderedList());
            }

            if (sender == toggleButtonBulletedList)
            {
                htmlEditor.SetUnorderedList(!htmlEditor.GetUnorderedList());
            }

            if (sender == buttonIndent)
            {
                htmlEditor.Indent();
            }

            if (sender == buttonOutdent)
            {
                htmlEditor.Outdent();
            }

            if (sender == dropDownButtonForeColor)
            {
                // Clicking the face of a split button reapplies the stored colour without opening
                // the picker.
                htmlEditor.SetSelectionBackColor(lastForeColor);
            }

            if (sender == dropDownButtonBackColor)
            {
                htmlEditor.SetSelectionForeColor(lastBackColor);
            }

            if (sender == buttonShowHorizontalLine)
            {
                htmlEditor.TryToggleIndent();
            }

            if (sender == buttonShowImageProperties)
            {
                htmlEditor.TryOutdent();
            }

            if (sender == buttonShowLinkProperties)
            {
                htmlEditor.TryToggleList();
            }

            if (sender == buttonInsertTable)
            {
                htmlEditor.ShowInsertTableDialog();
            }

            if (sender == buttonInsertRowBefore)
            {
                // The flag passed to InsertRow and InsertColumn is false for the Before buttons
                // and true for the After buttons.
                htmlEditor.GetTableTools().InsertRow(false);
            }

            if (sender == buttonInsertRowAfter)
            {
                htmlEditor.GetTableTools().InsertRow(true);
            }

            if (sender == buttonDeleteRow)
            {
                htmlEditor.GetTableTools().DeleteRow();
            }

            if (sender == buttonInsertColumnBefore)
            {
                htmlEditor.GetTableTools().InsertColumn(false);
            }

            if (sender == buttonInsertColumnAfter)
            {
                htmlEditor.GetTableTools().InsertColumn(true);
            }

            if (sender == buttonDeleteColumn)
            {
                htmlEditor.GetTableTools().DeleteColumn();
            }

            if (sender == buttonMergeCellLeft)
            {
                htmlEditor.GetTableTools().MergeLeft();
            }

            if (sender == buttonMergeCellUp)
            {
                htmlEditor.GetTableTools().MergeUp();
            }

            if (sender == buttonMergeCellRight)
            {
                htmlEditor.GetTableTools().MergeRight();
            }

            if (sender == buttonMergeCellDown)
            {
                htmlEditor.GetTableTools().MergeDown();
            }

            if (sender == buttonShowGuidelines)
            {
                htmlEditor.SetShowGuides(!htmlEditor.GetShowGuides());
            }

            // Refreshes every flag after any command, which also updates Checked on the toggle
            // just clicked.
            UpdateState();
        }

        /// <summary>
        /// Context Menu Clicked
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            // The cast assumes the sender is a ToolStripMenuItem, which holds for every item the
            // designer wires to this handler.
            OnButtonClick(GetLinkedButton((ToolStripMenuItem) sender), EventArgs.Empty);
        }

        /// <summary>
        /// Get the linked button for the given menu item
        /// </summary>
        private ToolStripButton GetLinkedButton(ToolStripMenuItem menuItem)
        {
            // Items are matched by object identity. For the row and column items, the mapping
            // follows the item's displayed text rather than its field name:
            // insertRowAfterToolStripMenuItem reads "Insert Row Before" and returns
            // buttonInsertRowBefore, and the column items are mapped the same way.
            if (menuItem == cutToolStripMenuItem)
            {
                return buttonCut;
            }

            if (menuItem == copyToolStripMenuItem)
            {
                return buttonCopy;
            }

            if (menuItem == pasteToolStripMenuItem)
            {
                return buttonPaste;
            }

            if (menuItem == insertRowAfterToolStripMenuItem)
            {
                return buttonInsertRowBefore;
            }

            if (menuItem == insertRowBeforeToolStripMenuItem)
            {
                return buttonInsertRowAfter;
            }

            if (menuItem == deleteRowToolStripMenuItem)
            {
                return buttonDeleteRow;
            }

            if (menuItem == insertColumnAfterToolStripMenuItem)
            {
                return buttonInsertColumnBefore;
            }

            if (menuItem == insertColumnBeforeToolStripMenuItem)
            {
                return buttonInsertColumnAfter;
            }

            if (menuItem == deleteColumnToolStripMenuItem)
            {
                return buttonDeleteColumn;
            }

            if (menuItem == hyperlinkToolStripMenuItem)
            {
                // The Hyperlink item is routed through buttonShowLinkProperties, so it runs
                // whatever that button's branch in OnButtonClick runs.
                return buttonShowLinkProperties;
            }

            // No item in the menu reaches this return, but an item added without a mapping would
            // reach OnButtonClick as null and only refresh the toolbar.
            return null;
        }

        /// <summary>
        /// Context menu is opening
        /// </summary>
        private void OnContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Make sure the current element is up to date
            htmlEditor.UpdateSelectionElement();

            // Clipboard items are recomputed here because the menu can open without a selection
            // change having refreshed anything.
            copyToolStripMenuItem.Enabled = htmlEditor.CanCopy();
            cutToolStripMenuItem.Enabled = htmlEditor.CanCut();
            pasteToolStripMenuItem.Enabled = htmlEditor.CanPaste();

            // The table check starts from the editor's current element, which was just refreshed
            // above.
            bool inTable = IsInside("table", htmlEditor.GetCurrentElement());

            // Turn on/off the table-specific items
            for (int i = contextMenuStrip.Items.IndexOf(menuItemSeparatorStart); i <= contextMenuStrip.Items.IndexOf(deleteColumnToolStripMenuItem); i++)
            {
                // The range is taken by index from menuItemSeparatorStart through
                // deleteColumnToolStripMenuItem inclusive, which is positions 3 to 10 in the
                // designer order, eight items in all. Any item inserted between them is shown or
                // hidden with the table items.
                contextMenuStrip.Items[i].Visible = inTable;
            }

            // The link separator and the Hyperlink item are shown only when the element or a near
            // ancestor is an anchor.
            bool inLink = IsInside("a", htmlEditor.GetCurrentElement());
            menuItemSeparatorLink.Visible = inLink;
            hyperlinkToolStripMenuItem.Visible = inLink;
        }

        /// <summary>
        /// Check if the given element is contained by a parent of the given name
        /// </summary>
        private bool IsInside(string name, IHTMLElement element)
        {
            // Looks at no more than ten elements, the starting element plus nine ancestors, so a
            // match nested deeper returns false. A null element returns false at once.
            int maxScan = 10;
            while (maxScan-- > 0 && element != null)
            {
                // The tag name is lowercased before comparing because HTML DOM tag names are
                // reported in upper case, so callers must pass the name in lower case.
                if (name == element.TagName.ToLower())
                {
                    return true;
                }

                element = element.ParentElement;
            }

            return false;
        }
    }
}
