using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using RenvaTia.UI.Controls.SandGrid;
using RenvaTia;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// UserControl for editing the state of a column layout.
    /// </summary>
    public partial class ColumnLayoutEditor : UserControl
    {
        // Raised when something has changed that needs to be saved
        public event EventHandler Changed;

        ColumnLayout layoutProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnLayoutEditor()
        {
            InitializeComponent();

            if (columnGrid.Rows.Count > 0)
            {
                throw new InvalidOperationException("The column grid must be empty when the editor is created.");
            }
        }

        /// <summary>
        /// Get the column layout that supplies information for the grid.
        /// </summary>
        public ColumnLayout CurrentLayout
        {
            get { return layoutProvider; }
        }

        /// <summary>
        /// Load the given column layout into the editor
        /// </summary>
        public void LoadLayout(ColumnLayout provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            layoutProvider = provider;
            displaySortUpDown.Enabled = true;
            LoadGrid();
        }

        /// <summary>
        /// Clear the selection of columns
        /// </summary>
        public void ClearSelection()
        {
            columnGrid.SelectedElements.Clear();
        }

        /// <summary>
        /// Load the existing definitions and layout into the grid
        /// </summary>
        private void LoadGrid()
        {
            columnGrid.SelectionChanged -= OnSelectionChanged;
            columnGrid.Rows.Clear();

            List<DictionaryEntry> dataSource = new List<DictionaryEntry>();

            // Add all the possible grid columns to the grid
            foreach (ColumnPosition position in layoutProvider.Columns)
            {
                ColumnRow row = new ColumnRow(position.Definition);
                row.Tag = position;
                row.Checked = position.Visible;

                columnGrid.Rows.Add(row);

                dataSource.Add(new DictionaryEntry(position.Definition.HeaderText, position.Definition.ColumnGuid));
            }

            displaySortColumnIDDisplay.SelectedIndexChanged -= OnAlteredDisplaySortUp;
            displaySortDirectionDisplay.SelectedIndexChanged -= OnAlteredDisplaySortUp;

            displaySortColumnIDDisplay.DisplayMember = "Key";
            displaySortColumnIDDisplay.ValueMember = "Value";
            displaySortColumnIDDisplay.DataSource = dataSource;

            displaySortColumnIDDisplay.SelectedValue = layoutProvider.DisplaySortColumnID;
            if (displaySortColumnIDDisplay.SelectedValue == null)
                displaySortColumnIDDisplay.SelectedIndex = 0;

            displaySortDirectionDisplay.SelectedIndex = layoutProvider.DisplaySortDirection == ListSortDirection.Ascending ? 0 : 1;

            displaySortColumnIDDisplay.SelectedIndexChanged += OnAlteredDisplaySortUp;
            displaySortDirectionDisplay.SelectedIndexChanged += OnAlteredDisplaySortUp;

            if (columnGrid.Rows.Count > 0)
            {
                columnGrid.Rows[0].Selected = true;
            }

            columnGrid.SelectionChanged += OnSelectionChanged;
            OnSelectionChanged(null, null);
        }

        /// <summary>
        /// We can only move up if there is a selection and the selection isn't the first index
        /// </summary>
        private void UpdateMoveButtonState()
        {
            upButton.Enabled = columnGrid.SelectedElements.Count > 0 && columnGrid.SelectedElements[0].Index > 0;
            downButton.Enabled = columnGrid.SelectedElements.Count > 0 && columnGrid.SelectedElements[0].Index < columnGrid.Rows.Count - 1;
        }

        /// <summary>
        /// User has selected a new grid row
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateEditControls();
            UpdateMoveButtonState();
        }

        /// <summary>
        /// Update the existing posisiton with the values on the movers
        /// </summary>
        private void UpdateEditControls()
        {
            widthTrackbar.ValueChanged -= new EventHandler(OnChangedWidth);
            widthInput.TextChanged -= new EventHandler(OnAlteredColumnWidth);

            // See if anything is selected
            ColumnPosition position = columnGrid.SelectedElements.Count > 0 ? (ColumnPosition) columnGrid.SelectedElements[0].Tag : null;

            widthTrackbar.Enabled = position != null;
            widthInput.Enabled = position != null;

            // Either show the info, or reset
            if (position != null)
            {
                // Max width is right at least 250, but it could scale higher
                widthTrackbar.Maximum = Math.Max(250, position.Width);
                widthTrackbar.Value = position.Width;
                widthInput.Text = position.Width.ToString();
            }
            else
            {
                widthTrackbar.Value = 0;
                widthInput.Text = "";
            }

            widthTrackbar.ValueChanged += new EventHandler(OnChangedWidth);
            widthInput.TextChanged += new EventHandler(OnAlteredColumnWidth);
        }

        /// <summary>
        /// Width updated by the user - modify the column with the new value, apply the changes to the UI, and notify that the layout has changed
        /// </summary>
        private void OnChangedWidth(object sender, EventArgs e)
        {
            ColumnPosition position = (ColumnPosition) ((columnGrid.SelectedElements[0]) as GridRow).Tag;
            position.Width = widthTrackbar.Value;

            UpdateEditControls();
            OnLayoutChanged();
        }

        /// <summary>
        /// Width updated by the user, modify the column with the new value, apply the changes to the UI, and notify that the layout has changed
        /// </summary>
        private void OnAlteredColumnWidth(object sender, EventArgs e)
        {
            ColumnPosition position = (ColumnPosition) ((columnGrid.SelectedElements[0]) as GridRow).Tag;

            int width;
            if(int.TryParse(widthInput.Text, out width) && width >= 0)
            {
                position.Width = width;
                UpdateEditControls();
                OnLayoutChanged();
            }
        }

        /// <summary>
        /// Move up is selected
        /// </summary>
        private void OnUp(object sender, EventArgs e)
        {
            MoveSelectedBy(-1);
            ActiveControl = upButton;
        }

        /// <summary>
        /// Move down is selected
        /// </summary>
        private void OnDown(object sender, EventArgs e)
        {
            MoveSelectedBy(1);
            ActiveControl = downButton;
        }

        /// <summary>
        /// The user dropped a different column, changed the position of the column in the list of GridColumns
        /// </summary>
        private void OnColumnDropped(object sender, GridRowEventArgs2 e)
        {
            // We don't agree with Sand where to drop it
            columnGrid.Rows.Remove(e.SourceRow);

            // Insert it with the same zero-based index
            int targetIndex = e.TargetRow.Index;

            // If we're dropping after the target, we want one after
            if (e.TargetDragDropState == GridRegion.Summary)
            {
                targetIndex++;
            }

            columnGrid.Rows.Insert(targetIndex, e.SourceRow);
            e.SourceRow.Selected = true;

            // Update the position of the columns to reflect the drop
            ColumnPosition position = (ColumnPosition) e.SourceRow.Tag;
            MoveColumn(position, targetIndex);

            OnLayoutChanged();
        }

        /// <summary>
        /// Move the current selection up or down by the specified amount.
        /// </summary>
        private void MoveSelectedBy(int amount)
        {
            // First move the UI column
            GridRow row = columnGrid.SelectedElements[0] as GridRow;

            int newIndex = row.Index + amount;
            row.Remove();
            columnGrid.Rows.Insert(newIndex, row);
            row.Selected = true;
            columnGrid.FocusedElement = row;

            // Update the position of the columns to reflect the drop
            ColumnPosition position = (ColumnPosition) row.Tag;
            MoveColumn(position, newIndex);
            row.EnsureVisible();

            OnLayoutChanged();
        }

        /// <summary>
        /// Adjust the column position of the given column to the target position, and update its neighbors to acommodate.
        /// </summary>
        private void MoveColumn(ColumnPosition position, int targetIndex)
        {
            if (targetIndex == 0)
            {
                position.Position = 0;
                return;
            }

            ColumnPosition previousColumn = (ColumnPosition) ((GridRow) columnGrid.Rows[targetIndex - 1]).Tag;

            if (position.Position < previousColumn.Position)
            {
                // Adjust the position before to our position, which will cause the <= targetIndex ones to shift on reorder
                position.Position = previousColumn.Position;
            }
            else
            {
                // It's already greater, move directly in fron of the other position so things are ordered
                position.Position = previousColumn.Position + 1;
            }
        }

        /// <summary>
        /// Selection of the column or direction to sort display by has changed
        /// </summary>
        private void OnAlteredDisplaySortUp(object sender, EventArgs e)
        {
            layoutProvider.DisplaySortColumnID = (Guid) displaySortColumnIDDisplay.SelectedValue;
            layoutProvider.DisplaySortDirection = displaySortDirectionDisplay.SelectedIndex == 0 ? ListSortDirection.Ascending : ListSortDirection.Descending;
            OnLayoutChanged();
        }

        /// <summary>
        /// Checked status of the layout column has changed
        /// </summary>
        private void ColumnCheckedStatusChanged(object sender, GridRowCheckEventArgs e)
        {
            ColumnPosition position = (ColumnPosition) ((GridRowEventArgs) e).Row.Tag;
            position.Visible = ((GridRowEventArgs) e).Row.Checked;
            OnLayoutChanged();
        }

        /// <summary>
        /// Something about the layout had changed
        /// </summary>
        private void OnLayoutChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Restore all settings to factory
        /// </summary>
        private void OnRestoreDefaultSettings(object sender, EventArgs e)
        {
            using (ColumnChooserResetDialog dlg = new ColumnChooserResetDialog(layoutProvider.Columns.Select(position => position.Definition).ToList()))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OnLayoutChanged();
                }
            }
        }

        /// <summary>
        /// Resets the layout controls to their default state.
        /// </summary>
        private void OnResetLayout(object sender, EventArgs e)
        {
            DialogResult result = MessageHelper.ShowQuestion(this, "Reset the grid layout controls to their default state?");

            if (result == DialogResult.OK)
            {
                layoutProvider.ResetLayout();
                LoadGrid();
                OnLayoutChanged();
            }
        }
    }
}
