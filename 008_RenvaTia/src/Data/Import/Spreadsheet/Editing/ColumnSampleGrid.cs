using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using RenvaTia.Properties;
using RenvaTia.UI.Controls.SandGrid;
using System.Linq;
using Selteza.Shared;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
	/// <summary>
	/// Grid of spreadsheet fields and samples for user to map to RenvaTia fields
	/// </summary>
	public partial class ColumnSampleGrid : UserControl
	{
		// Raised when the selection changes in the grid
		[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification="This object doesn't have a base with events")]
		public event EventHandler SelectionChanged;


		/// <summary>
		/// Constructor
		/// </summary>
		public ColumnSampleGrid()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load the grid with all of the given fields
		/// </summary>
		[ActionTiming]
		public void LoadFields(IEnumerable<SpreadsheetField> fields)
		{
			if (fields == null)
			{
				throw new ArgumentNullException("fields");
			}

			theGrid.Rows.Clear();

			Image tableColumnImage = Resources.table_selection_column;
			Image noImage = Resources.forbidden;

			int maxSamples = 1;

			// Add rows to the grid
			foreach (SpreadsheetField field in fields)
			{
				string name = field.Name;
				Image image = tableColumnImage;

				if (field == SpreadsheetField.Null)
				{
					name = "- Ignore this column -";
					image = noImage;
				}

				List<string> items = new List<string>();
				items.Add(name);

				for (int i = 0; i < field.Samples.Count; i++)
				{
					items.Add(field.Samples[i]);
				}

				while (items.Count < 4)
				{
					items.Add("");
				}

				maxSamples = Math.Max(maxSamples, field.Samples.Count);

				BaseGridElement row = new BaseGridElement(items.ToArray());
				row.Cells[0].Image = image;
				row.Tag = field;

				theGrid.Rows.Add(row);
			}

			// Make the sample columns visible for as many as we need, and hid the others
			for (int i = 1; i <= 3; i++)
			{
				theGrid.Columns[i].Visible = (maxSamples >= i);
			}

			theGrid.Columns[1].HeaderText = (maxSamples == 1) ? "Samples from Your Spreadsheet:" : "Samples from Your Spreadsheet:";
		}

		/// <summary>
		/// Indicates if rows are highlighted when selected
		/// </summary>
		public bool IsRowHighlightEnabled
		{
			get { return theGrid.RowHighlightType != RowHighlightType.None; }
			set { theGrid.RowHighlightType = (value ? RowHighlightType.Cell : RowHighlightType.None); }
		}

		/// <summary>
		/// Indicates if rows of the grid are hot tracked
		/// </summary>
		public bool AllowGroupCollapse
		{
			get { return theGrid.HotTrackEnabled; }
			set { theGrid.HotTrackEnabled = value; }
		}

		/// <summary>
		/// Gets or sets the selected SpreadsheetField, or null if there is no selection
		/// </summary>
		public SpreadsheetField SelectedField
		{
			get
			{
				if (IsRowHighlightEnabled && theGrid.SelectedElements.Count > 0)
				{
					return (SpreadsheetField) theGrid.SelectedElements[0].Tag;
				}

				return null;
			}
			set
			{
				if (value == null)
				{
					// Clear
					theGrid.SelectedElements.Clear();
				}
				else
				{
					// Select it
					BaseGridElement row = theGrid.Rows.Cast<BaseGridElement>().SingleOrDefault(r => r.Tag == value);
					if (row != null)
					{
						row.Selected = true;
					}
					else
					{
						theGrid.SelectedElements.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Raised when the grid's selection changes
		/// </summary>
		private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (IsRowHighlightEnabled && SelectionChanged != null)
			{
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Ensure the given field is visible in the grid
		/// </summary>
		public void ScrollToField(SpreadsheetField field)
		{
			BaseGridElement row = theGrid.Rows.Cast<BaseGridElement>().SingleOrDefault(r => r.Tag == field);
			if (row != null)
			{
				row.EnsureVisible();
			}
		}

		/// <summary>
		/// Gets or sets the field of the hot tracked row
		/// </summary>
		public SpreadsheetField CurrentField
		{
			get 
			{ 
				var hotTrackRow = theGrid.HotTrackRow;

				if(hotTrackRow != null)
				{
					return (SpreadsheetField) hotTrackRow.Tag;
				}

				return null;
			}

			set
			{
				if(value != null)
				{
					theGrid.SetHotTrackRow(theGrid.Rows.Cast<BaseGridElement>().SingleOrDefault(r => r.Tag == value));
				}
				else
				{
					theGrid.SetHotTrackRow(null);
				}
			}
		}
	}
}
