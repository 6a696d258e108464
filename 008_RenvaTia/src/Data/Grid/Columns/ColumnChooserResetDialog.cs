/*
 * Shows each given column's header text as a checked item and, on OK, clears the saved format
 * settings of every checked column that has a format, saving each change. Cancel closes without
 * saving.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Dialog for restoring the formats of the checked columns to their defaults
    /// </summary>
    public class ColumnChooserResetDialog : Form
    {
        readonly CheckedListBox columnList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        readonly List<GridColumn2> definitions;

        /// <summary>
        /// A dialog listing the given column definitions, all checked
        /// </summary>
        public ColumnChooserResetDialog(List<GridColumn2> definitions)
        {
            // Keeps the caller's list itself, and checked indices are mapped back by position.
            // Items must therefore stay in the same order as the list.
            this.definitions = definitions;

            Text = "Restore Default Settings";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(300, 400);

            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the dialog closes only after OnOK finishes
            // saving; if a save throws, it stays open.
            ok.Click += (sender, e) => OnOK();

            Controls.Add(columnList);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            foreach (GridColumn2 definition in definitions)
            {
                columnList.Items.Add(definition.HeaderText, true);
            }
        }

        /// <summary>
        /// Clears the saved format settings of the checked columns
        /// </summary>
        private void OnOK()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                // One connection serves every save. Columns whose DisplayType has no Format are
                // skipped, since there is nothing to reset.
                foreach (GridColumn2 definition in columnList.CheckedIndices.Cast<int>().Select(index => definitions[index]).Where(d => d.DisplayType.Format != null))
                {
                    // An empty Settings string is written and saved rather than deleting the
                    // format entity.
                    definition.DisplayType.Format.Settings = string.Empty;
                    adapter.SaveEntity(definition.DisplayType.Format);
                }
            }

            DialogResult = DialogResult.OK;
        }
    }
}
