using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Properties;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Grid for editing a collection of string key/value pairs, with a delete glyph on each row
    /// </summary>
    public class DeletableKeyValueGrid : Panel
    {
        private readonly DataGridView dataGridView;
        private DataGridView.HitTestInfo currentMouseOverRow;

        private readonly Image deleteImage = Resources.delete16;
        private readonly Image clearImage = new Bitmap(1, 1);

        private const int deleteIndex = 0;
        private const int keyIndex = 1;
        private const int valueIndex = 2;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeletableKeyValueGrid()
        {
            dataGridView = new DataGridView()
            {
                AllowUserToDeleteRows = true,
                Dock = DockStyle.Fill,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                RowHeadersWidth = 24,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
            };

            dataGridView.CellEnter += OnDataGridViewCellEnter;
            dataGridView.RowPrePaint += OnDataGridViewRowPrePaint;
            dataGridView.SelectionChanged += OnDataGridViewSelectedChanged;
            dataGridView.RowsRemoved += OnRowsRemoved;
            dataGridView.CellEndEdit += OnCellEndEdit;
            dataGridView.MouseDown += OnDataGridViewMouseDown;
            dataGridView.MouseUp += OnDataGridViewMouseUp;

            SuspendDoubleBufferedDrawing();
        }

        /// <summary>
        /// Event raised when a row is added, removed, or modified.
        /// </summary>
        public event EventHandler<EventArgs> RowsChanged;

        /// <summary>
        /// The collection of values to be edited.
        /// </summary>
        public ICollection<KeyValuePair<string, string>> Entries
        {
            get => dataGridView.Rows
                .OfType<DataGridViewRow>()
                .Where(row => !row.IsNewRow)
                .Select(row => new KeyValuePair<string, string>(StringOrEmpty(row.Cells[keyIndex]), StringOrEmpty(row.Cells[valueIndex])))
                .ToList();

            set
            {
                // Clear out any existing rows
                dataGridView.Rows.Clear();

                // Add each value to the grid
                foreach (object[] rowValues in value.Select(DefaultKeyValueSelect))
                {
                    dataGridView.Rows.Add(rowValues);
                }

                if (dataGridView.RowCount > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[keyIndex];
                }

                OnRowsChanged();
            }
        }

        /// <summary>
        /// Create and populate the bits and pieces of the DataGridView
        /// </summary>
        protected override void InitLayout()
        {
            Controls.Add(dataGridView);

            CreateDeleteImageColumn();
            CreateTextBoxColumn("Key", "Key", column => column.FillWeight = 33f);
            CreateTextBoxColumn("Value", "Value");

            base.InitLayout();
        }

        /// <summary>
        /// Paint the delete glyph
        /// </summary>
        private void OnDataGridViewRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewCell cell = dataGridView.Rows[e.RowIndex].Cells[deleteIndex];

            if (dataGridView.Rows[e.RowIndex].IsNewRow)
            {
                // Set the value to clear image when the row should be hidden
                cell.Value = clearImage;
            }
            else if (cell.Value == clearImage)
            {
                // Clear the value if it should be rendered
                cell.Value = null;
            }
        }

        /// <summary>
        /// If the cell is the delete image and cannot be edited, cancel it's editing
        /// </summary>
        private void OnDataGridViewCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (currentMouseOverRow == null && dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{ESC}");
            }
        }

        /// <summary>
        /// If the selection changed to the delete column, set the selection back to false
        /// </summary>
        private void OnDataGridViewSelectedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewCell cell in dataGridView.SelectedCells)
            {
                if (cell.ColumnIndex == deleteIndex)
                {
                    cell.Selected = false;
                }
            }
        }

        /// <summary>
        /// Determines whether the mouse has been pressed and released on the same row
        /// 
        /// returns true if it was
        /// </summary>
        private bool ValidateMousePostion(MouseEventArgs e)
        {
            if (currentMouseOverRow == null)
            {
                return false;
            }

            DataGridView.HitTestInfo row = dataGridView.HitTest(e.Location.X, e.Location.Y);
            return row.RowIndex == currentMouseOverRow.RowIndex && row.ColumnIndex == currentMouseOverRow.ColumnIndex;
        }

        /// <summary>
        /// Create the delete button column that is the leftmost column in the DataGridView
        /// </summary>
        private void CreateDeleteImageColumn()
        {
            DataGridViewImageColumn deleteButtonColumn = new DataGridViewImageColumn();

            deleteButtonColumn.Image = deleteImage;
            deleteButtonColumn.DefaultCellStyle.NullValue = null;
            deleteButtonColumn.Width = 24;
            deleteButtonColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            deleteButtonColumn.ReadOnly = true;
            deleteButtonColumn.Resizable = DataGridViewTriState.False;

            dataGridView.Columns.Add(deleteButtonColumn);
        }

        /// <summary>
        /// Raises the RowsChanged event.
        /// </summary>
        protected virtual void OnRowsChanged()
        {
            RowsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates a DataGridViewTextBoxColumn and adds it to the DataGridView
        /// </summary>
        private void CreateTextBoxColumn(string headerText, string name, Action<DataGridViewTextBoxColumn> action = null)
        {
            DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn()
            {
                HeaderText = headerText,
                Name = name,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
            };

            // Call the configuation action if one is specified to do any additional configuration
            action?.Invoke(textBoxColumn);

            dataGridView.Columns.Add(textBoxColumn);
        }

        /// <summary>
        /// Returns the string representation of the DataGridViewCell value if it is set
        /// </summary>
        private static string StringOrEmpty(DataGridViewCell cell)
        {
            if (cell.Value != null)
            {
                return cell.Value.ToString();
            }

            // Turn the null cell value into an empty string since this control
            // doesn't support null values in the collection being edited
            return string.Empty;
        }

        /// <summary>
        /// Set the DataGridView's DoubleBuffered value to true. This method uses
        /// reflection because the DataGridView doesn't expose the setting.
        /// </summary>
        private void SuspendDoubleBufferedDrawing() => dataGridView.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView, true, null);

        /// <summary>
        /// Dispose has been called
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dataGridView.Dispose();
                deleteImage.Dispose();
                clearImage.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A row has been removed from the DataGridView
        /// </summary>
        void OnRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            OnRowsChanged();
        }

        /// <summary>
        /// One of the cells in the DataGridView has finished editing
        /// </summary>
        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnRowsChanged();
        }

        /// <summary>
        /// Select method for getting default values in a KeyValuePair
        /// </summary>
        private object[] DefaultKeyValueSelect(KeyValuePair<string, string> kvp)
        {
            return new object[] { deleteImage, kvp.Key, kvp.Value };
        }

        /// <summary>
        /// Delete the row when its delete glyph has been clicked
        /// </summary>
        private void OnDataGridViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // It's a valid click & the user intended to delete the row
            if (ValidateMousePostion(e) && CanDeleteCurrentRow())
            {
                dataGridView.Rows.RemoveAt(currentMouseOverRow.RowIndex);
                dataGridView.CurrentCell = dataGridView.Rows[currentMouseOverRow.RowIndex].Cells[keyIndex];
            }

            currentMouseOverRow = null;
        }

        /// <summary>
        /// Set the private currentMouseOverRow variable
        /// </summary>
        private void OnDataGridViewMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            currentMouseOverRow = dataGridView.HitTest(e.Location.X, e.Location.Y);
        }

        /// <summary>
        /// Determines whether the current row can be deleted. This takes into account
        /// when the new row template is the row being pressed.
        /// </summary>
        private bool CanDeleteCurrentRow() =>
            currentMouseOverRow != null &&
            currentMouseOverRow.ColumnIndex == deleteIndex &&
            currentMouseOverRow.RowIndex >= 0 &&
            !dataGridView.Rows[currentMouseOverRow.RowIndex].IsNewRow;
    }
}
