/*
 * A drop-down picker for choosing one spreadsheet field by name, whose popup is a field grid that
 * lists a leading empty entry followed by the fields given to SetItems. Picking a grid row stores
 * the field's name as the selected text, raises the handlers registered through
 * AddSelectionChanged and closes the popup. Each time the popup grid becomes visible, its
 * selection is cleared without raising events, and the current field and scroll position are
 * restored from the selected text. If that fails, they fall back to a name remembered statically
 * across all pickers. The closed combo paints an icon and the selected name, and switches to a
 * warning icon with extra text when the name is not among the loaded fields.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Threading;
using RenvaTia.UI.Controls;
namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
    public class ColumnPicker : RenvaTia.UI.Controls.PopupComboBox
    {
        private RenvaTia.UI.PopupWindow popupWindow;
        private ColumnSampleGrid fieldGrid;
        /// <summary>
        /// Name of the chosen field; null means nothing, or the empty leading entry, is chosen.
        /// </summary>
        private string selectedText;
        private Divelements.SandGrid.Rendering.TextFormattingInformation textFormat;
        private System.EventHandler selectionChanged;
        /// <summary>
        /// Shared by every picker: the last name chosen through any grid, used as a scroll fallback
        /// when this picker has no matching selection.
        /// </summary>
        private static string lastSelectedText;

        /// <summary>
        /// Loaded fields without the leading empty entry, so name lookups and Last() never see it.
        /// </summary>
        private System.Collections.Generic.List<SpreadsheetField> fields = new System.Collections.Generic.List<SpreadsheetField>();

        public ColumnPicker()
        {
            this.textFormat = new Divelements.SandGrid.Rendering.TextFormattingInformation();
            // NoWrap keeps a long field name on one line within the drawn bounds.
            this.textFormat.StringFormat = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoWrap);
            this.textFormat.TextFormatFlags = System.Windows.Forms.TextFormatFlags.Default;

            // Add the panel we use
            this.fieldGrid = new RenvaTia.Data.Import.Spreadsheet.Editing.ColumnSampleGrid();
            this.fieldGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fieldGrid.AllowGroupCollapse = true;
            this.fieldGrid.IsRowHighlightEnabled = true;
            // The grid's visibility follows the popup, so this handler runs whenever the drop-down
            // opens or closes.
            this.fieldGrid.VisibleChanged += new System.EventHandler(this.OnPopupVisibleChanged);

            this.popupWindow = new RenvaTia.UI.PopupWindow(this.fieldGrid);
            this.popupWindow.l(RenvaTia.UI.ViewMode.Compact);
            DropDownPopup = this.popupWindow;
        }

        public void SetItems(System.Collections.Generic.IEnumerable<SpreadsheetField> targets)
        {
            this.fields = targets.ToList();

            // Unhooked while loading so that filling the grid cannot fire OnTargetListActivated
            // and close the popup. Removing a freshly created delegate works because delegates
            // compare equal by target and method.
            fieldGrid.SelectionChanged -= new System.EventHandler(this.OnTargetListActivated);
            // SpreadsheetField.Null goes first so the user can pick "no field".
            fieldGrid.LoadFields(new List<SpreadsheetField>() { SpreadsheetField.Null }.Concat(targets));
            fieldGrid.SelectionChanged += new System.EventHandler(this.OnTargetListActivated);
        }

        /// <summary>
        /// Returns the selected text; OnTargetListActivated copies it into the shared
        /// lastSelectedText.
        /// </summary>
        public string ResetLayout()
        {
            return this.selectedText;
        }

        public void AddSelectionChanged(System.EventHandler handler)
        {
            this.selectionChanged += handler;
        }

        public void RemoveSelectionChanged(System.EventHandler handler)
        {
            this.selectionChanged -= handler;
        }

        public void SetSelectedText(string newTarget)
        {
            // Equal strings, including null against null, do nothing, so handlers fire only on a
            // real change.
            if (this.selectedText == newTarget)
            {
                return;
            }

            // Nope, ok - a change
            this.selectedText = newTarget;

            // Its getting refreshed
            Invalidate();

            // Raise the event
            if (this.selectionChanged != null)
            {
                this.selectionChanged(this, System.EventArgs.Empty);
            }
        }

        protected override System.Drawing.Size GetPreferredDropDownSize()
        {
            return new System.Drawing.Size(340, 340);
        }

        private void OnTargetListActivated(object sender, System.EventArgs e)
        {
            // No grid selection and the Null entry both map to null text.
            SetSelectedText(fieldGrid.SelectedField == null || fieldGrid.SelectedField == SpreadsheetField.Null ? null : fieldGrid.SelectedField.Name);
            lastSelectedText = ResetLayout();

            // And close the popup
            popupWindow.r(System.Windows.Forms.DialogResult.OK);
        }

        private void OnPopupVisibleChanged(object sender, System.EventArgs e)
        {
            if (fieldGrid.Visible)
            {
                // Clearing the old selection is done unhooked so it does not count as a user pick.
                fieldGrid.SelectionChanged -= new System.EventHandler(this.OnTargetListActivated);
                fieldGrid.SelectedField = null;
                fieldGrid.SelectionChanged += new System.EventHandler(this.OnTargetListActivated);

                // core becomes the grid's current field and other is scrolled to. Example: with
                // selectedText null, core is Null and other stays null, so the lastSelectedText
                // fallback applies. With a name not in fields, both stay null.
                SpreadsheetField core = null;
                SpreadsheetField other = null;

                if (this.selectedText == null)
                {
                    core = SpreadsheetField.Null;
                }
                else
                {
                    core = this.fields.FirstOrDefault(t => t.Name == this.selectedText);
                    other = core;
                }

                // Now as the state was lost, try and select the one previously selected by the user when the control was active
                if (other == null && lastSelectedText != null)
                {
                    other = this.fields.FirstOrDefault(t => t.Name == lastSelectedText);
                }

                if (core != null)
                {
                    this.fieldGrid.CurrentField = core;
                }

                // other was found in fields, so fields is non-empty here and Last() cannot throw.
                if (other != null)
                {
                    // Moving the view to the bottom first means the next scroll always starts from
                    // the end of the list.
                    fieldGrid.ScrollToField(this.fields.Last());
                    fieldGrid.ScrollToField(other);
                }
            }
        }

        protected override void OnDrawSelectedItem(System.Drawing.Graphics g, System.Drawing.Color foreColor, System.Drawing.Rectangle bounds)
        {
            System.Drawing.Image image = null;
            string text = null;

            if (this.selectedText != null)
            {
                // A name missing from the loaded fields is still drawn, but flagged with the
                // warning icon.
                bool good = this.fields.Any(t => t.Name == this.selectedText);

                image = good ? RenvaTia.Properties.Resources.table_selection_column : RenvaTia.Properties.Resources.warning16;
                text = this.selectedText;

                if (!good)
                {
                    text += ResourceLookup.CreateTimeout("1rl4q4qwlv4jwosz", 7);
                }
            }

            // text is non-null only when selectedText is, and then image is always set too.
            if (text != null)
            {
                // Shift off the border
                bounds.Offset(1, 0);

                // Draw the image
                if (Enabled)
                {
                    g.DrawImage(image, bounds.Left, bounds.Top, image.Width, image.Height);
                }
                else
                {
                    // When disabled, the icon is drawn greyed against the control's back colour.
                    System.Windows.Forms.ControlPaint.DrawImageDisabled(g, image, bounds.Left, bounds.Top, BackColor);
                }

                // Move over the image with space
                int space = 5;
                // With a 16-pixel icon the text starts 21 pixels to the right and 1 pixel down,
                // and the width shrinks by 21.
                bounds.Offset(image.Width + space, 1);
                bounds.Width -= image.Width + space;

                // Draw the text
                Divelements.SandGrid.Rendering.IndependentText.DrawText(g, text, Font, bounds, this.textFormat, foreColor);
            }
        }
    }
}
