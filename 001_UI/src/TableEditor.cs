using System;
using System.Collections;
using System.Windows.Forms;

using mshtml;

/// <summary>
/// Provides a set of commands used to manipulate tables of HTML content
/// </summary>
public class TableEditor
{
	/// <summary>
	/// The grid is built once here and rebuilt on every document change, so each command works on
	/// the table around the current element, or on none.
	/// </summary>
	public TableEditor(HtmlEditor htmlControl)
	{
		htmlEditor = htmlControl;
		update();

		htmlControl.AddDocumentChanged(new EventHandler( this.htmlEditor_DocumentChanged ));
	}

	private void htmlEditor_DocumentChanged(object sender, EventArgs e)
	{
		update();
	}

	private void update()
	{
		// FromElement returns null when the current element is not inside a td within a table, and
		// every Can* property then reports false.
		table = TableGrid.FromElement( htmlEditor.GetCurrentElement() );
	}

	// The command Combines 2 cells into 1 large cell.  The second is deleted and its contents is appended to the first.
	// Cell1 is the currently selected cell.  Cell2 is the cell to the left

	public void MergeWithCellLeft()
	{
		if (!this.CanMergeLeft)
			return;

		try
		{
			// Find position of current cell
			HtmlDom.TableCell activeTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( activeTD, out row, out col );

			// find position of cell to the left
			HtmlDom.TableCell td2 = table.GetCellAt( row, col - 1 );
			// The left cell is passed first so it survives and absorbs the active cell.
			performMergeLeft( td2, activeTD, row );
		}
		catch( Exception )
		{}
	}

	public void MergeWithCellRight()
	{
		if (!this.CanMergeRight)
			return;

		try
		{
			// Find position of current cell
			HtmlDom.TableCell activeTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( activeTD, out row, out col );

			// find position of cell to the right
			HtmlDom.TableCell td2 = table.GetCellAt( row, col + activeTD.colSpan );
			// The cell to the right starts at col + colSpan, not col + 1; for a cell at column 2
			// with colSpan 2, that is column 4.
			performMergeLeft( activeTD, td2, row );
		}
		catch( Exception )
		{}
	}

	private void performMergeLeft( HtmlDom.TableCell td1, HtmlDom.TableCell td2, int row )
	{
		// Copy contents if combined cell has content
		HtmlDom.HtmlElement SrcEle = (HtmlDom.HtmlElement)td2;
		HtmlDom.HtmlElement DstEle = (HtmlDom.HtmlElement)td1;

		// Content is appended only when the source has visible text, and a BR separates it only
		// when the target also has text.
		if ( this.nonBlank( SrcEle.InnerText ) )
		{
			if ( this.nonBlank( DstEle.InnerText ) )
				DstEle.InnerHTML += "<BR>";

			DstEle.InnerHTML += SrcEle.InnerHTML;
		}

		// Combine the colspan values
		td1.colSpan += td2.colSpan;

		// preserve editing position
		this.saveCursorToElement( td1 );

		// delete the cell to the right of the current one
		table.GetRow( row ).DeleteCell( td2.cellIndex );

		// update to reflect changes
		if ( !htmlEditor.UpdateCurrentElement() )
			update();

		// A merge can leave the last column spanned or a row empty, and normalizeTable removes
		// both.
		normalizeTable();
	}

	// The command Combines 2 cells into 1 large cell.  The second is deleted and its contents is appended to the first.
	// cell1 is the cell above and cell2 is the cells selection

	public void MergeWithCellAbove()
	{
		if (!this.CanMergeAbove)
			return;

		try
		{
			// Find position of current cell
			HtmlDom.TableCell activeTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( activeTD, out row, out col );

			//	find position of cell above
			HtmlDom.TableCell td2 = table.GetCellAt( row - 1, col );
			performMergeUp( td2, activeTD, row );
		}
		catch( Exception )
		{}
	}

	public void MergeWithCellBelow()
	{
		if (!this.CanMergeBelow)
			return;

		try
		{
			// Find position of current cell
			HtmlDom.TableCell activeTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( activeTD, out row, out col );

			//	find position of cell below
			HtmlDom.TableCell td2 = table.GetCellAt( row + activeTD.rowSpan, col );
			// The row passed is the one where the cell below starts, because DeleteCell must act
			// on the tr that owns td2.
			performMergeUp( activeTD, td2, row + activeTD.rowSpan );
		}
		catch( Exception )
		{}
	}

	private void performMergeUp( HtmlDom.TableCell td1, HtmlDom.TableCell td2, int row )
	{
		// Copy contents if combined cell has content
		HtmlDom.HtmlElement SrcEle = (HtmlDom.HtmlElement)td2;
		HtmlDom.HtmlElement DstEle = (HtmlDom.HtmlElement)td1;

		if ( this.nonBlank( SrcEle.InnerText ) )
		{
			if ( this.nonBlank( DstEle.InnerText ) )
				DstEle.InnerHTML += "<BR>";

			DstEle.InnerHTML += SrcEle.InnerHTML;
		}

		// Combine the rowspan values
		int combineRowSpan = td2.rowSpan;
		
		// preserve the origional cell position
		this.saveCursorToElement( td1 );

		// delete the cell below
		table.GetRow( row ).DeleteCell( td2.cellIndex );

		td1.rowSpan += combineRowSpan;

		// update to reflect changes
		if ( !htmlEditor.UpdateCurrentElement() )
			update();

		normalizeTable();
	}

	public void InsertRow2(bool before)
	{
		if (!this.CanInsertRow)
			return;

		try
		{
			// Find Row and column of current position
			HtmlDom.TableCell theCell = table.ActiveCell;

			int Row = 0;
			int Col = 0;
			table.FindCellPosition( theCell, out Row, out Col );

			// Calculate row to insert new table
			int insertPos = Row + ( before ? 1 : 0 );

			// Find the current row
			HtmlDom.TableRow originalRow = table.GetRow( Row );

			// Calculate colspan values
			ArrayList oldRowCells = table.GetRowCells( Row );

			// Create the new row
			HtmlDom.TableRow newRow = (HtmlDom.TableRow)table.Table.InsertRow( insertPos );

			// Insert cell placeholders.
			ArrayList deleteIndexesList = new ArrayList();

			for ( int i = 0; i < oldRowCells.Count; i++ )
			{
				bool anAbove = false;
				HtmlDom.TableCell cell = (HtmlDom.TableCell)oldRowCells[ i ];

				// A cell spanning rows either grows by one or is moved into the new row; other
				// cells get a new blank copy.
				if ( cell.rowSpan > 1 )
				{
					int cellRow = 0, cellCol = 0;
					table.FindCellPosition( cell, out cellRow, out cellCol );

					// The cell grows by one when it started in an earlier row or the new row goes
					// below the current one, so the new row falls inside its span.
					if ( before || cellRow != Row )
				{
						cell.rowSpan += 1;
						continue;
					}
					anAbove = true;
					// This records where a spanning cell starts in the current row; it is moved
					// down into the new row above the current row, taking rowSpan + 1 and its
					// content.
					deleteIndexesList.Add( cell.cellIndex );
				}

				// Insert the new cells into the new row
				HtmlDom.TableCell NewCell = (HtmlDom.TableCell)newRow.InsertCell( -1 );

				HtmlDom.HtmlElement DstEle = (HtmlDom.HtmlElement)NewCell;
				HtmlDom.HtmlElement SrcEle = (HtmlDom.HtmlElement)cell;

				// Copy contents over to the new cell before replacing
				if ( anAbove )
				{
					NewCell.rowSpan = cell.rowSpan + 1;
					DstEle.InnerHTML = SrcEle.InnerHTML;
				}

				NewCell.colSpan = cell.colSpan;

				this.copyAttributes( DstEle, SrcEle );
			}

			// Delete merged table cells that were extended above
			for ( int i = deleteIndexesList.Count - 1; i >= 0; i-- )
				originalRow.DeleteCell( (int)deleteIndexesList[ i ] );
		}
		catch ( Exception )
		{}

		update();
	}

	public void InsertColumn(bool left)
	{
		if (!this.CanInsertColumn)
			return;

		try
		{
			// Find current position
			HtmlDom.TableCell theCell = table.ActiveCell;

			// Find current row and column
			int Row = 0;
			int Col = 0;
			table.FindCellPosition( theCell, out Row, out Col );

			// Get the cells in the current column
			ArrayList columnCells = table.GetColumnCells( Col );

			// Walk each cell in that column, If the cell has a colspan, extend it by one.
			// Otherwise, copy the cell but don't mess with the content
			for ( int iCell = 0; iCell < columnCells.Count; iCell++ )
			{
				HtmlDom.TableCell originalCell = (HtmlDom.TableCell)columnCells[ iCell ];

				int cellRow = 0, cellCol = 0;
				table.FindCellPosition( originalCell, out cellRow, out cellCol );

				// A cell spanning several columns widens by one instead of getting a neighbour, so
				// other rows stay aligned.
				if ( originalCell.colSpan > 1 )
				{
					originalCell.colSpan += 1;
				}
				else
				{
					// For left the new cell goes after the original cell; for right it goes before
					// it, at the original cell's index.
					int originalColIndex = originalCell.cellIndex + ( left ? 1 : 0 );

					// Create a new cell to insert
					HtmlDom.TableCell NewCell = (HtmlDom.TableCell)table.GetRow( cellRow ).InsertCell( originalColIndex );

					// Copy the content from the origional cell over to the new cell 
					HtmlDom.HtmlElement DstEle = (HtmlDom.HtmlElement)NewCell;
					HtmlDom.HtmlElement SrcEle = (HtmlDom.HtmlElement)originalCell;

					NewCell.rowSpan = originalCell.rowSpan;
					this.copyAttributes( DstEle, SrcEle );
				}
			}
		}
		catch ( Exception )
		{}

		update();
	}

	private void copyAttributes(HtmlDom.HtmlElement objNew, HtmlDom.HtmlElement objOld)
	{
		// Copy attributes from cell
		HtmlDom.ElementStyle objNewStyle = objNew.Style;
		HtmlDom.ElementStyle objOldStyle = objOld.Style;

		// ID Attribute
		if ( this.nonBlank( objOld.ID ) )
			objNew.ID = objOld.ID;

		// Class
		if ( this.nonBlank( objOld.ClassName ) )
			objNew.ClassName = objOld.ClassName;

		// Style
		objNewStyle.SetCssText(objOldStyle.GetCssText());

		// The second argument 2 is passed to GetAttribute, and 0 to SetAttribute below, as the
		// MSHTML attribute flags.
		object csID = objOld.GetAttribute( "cellSpacing", 2 );

		if (nonBlank( csID as string ))
			objNew.SetAttribute( "cellSpacing", csID, 0 );

		// The parent row's ID and class are also copied onto the new cell's row; an ID copied this
		// way appears on two elements.
		HtmlDom.HtmlElement ParentOldEle = objOld.ParentElement;
		HtmlDom.HtmlElement ParentNewEle = objNew.ParentElement;

		if ( this.nonBlank( ParentOldEle.ID ) )
			ParentNewEle.ID = ParentOldEle.ID;

		if ( this.nonBlank( ParentOldEle.ClassName ) )
			ParentNewEle.ClassName = ParentOldEle.ClassName;
	}

	public void DeleteSelectedRows()
	{
		if (!this.CanDeleteRows)
			return;

		try
		{
			// Get the selected cells
			ArrayList cellsAry = this.getSelectedCells();

			ArrayList rowsAry = new ArrayList();

			foreach (HtmlDom.TableCell currTD in cellsAry)
			{
				int currRow = 0;
				table.FindCellPosition(currTD, out currRow, out int currtempInt);
				// Only the starting row of each selected cell is collected, once per row, so a
				// cell spanning rows removes only its first row.
				if (!rowsAry.Contains(currRow))
					rowsAry.Add(currRow);
			}

			// Delete the rows
			this.deleteRows( table, rowsAry );
		}
		catch ( Exception )
		{}

		// Deleting rows can remove the current element, so the grid is rebuilt and then
		// normalised.
		htmlEditor.UpdateCurrentElement();
		update();
		normalizeTable();
	}

	private ArrayList getSelectedCells()
	{
		// Get the active cell
		ArrayList cellsAry = new ArrayList();

		// Is this a multiple selection?
		object r = htmlEditor.GetHtmlDocument().Selection.CreateRange();

		HtmlDom.IHtmlTextRange sel = r as HtmlDom.IHtmlTextRange;

		// Every td in the body is tested for containment in the selection, so cost grows with the
		// document size.
		if (sel != null)
		{
			HtmlDom.ElementCollection allElements = htmlEditor.GetHtmlDocument().Body.All;

			for (int i = 0; i < allElements.Length; i++)
			{
				HtmlDom.HtmlElement tdTag = (HtmlDom.HtmlElement)allElements.Item(i);

				if (tdTag.TagName.ToLower() == "td")
				{
					HtmlDom.IHtmlTextRange checkRng = ((HtmlDom.HtmlBodyElement)htmlEditor.GetHtmlDocument().Body).CreateTextRange();

					checkRng.MoveToElementText(tdTag);

					if (sel.InRange(checkRng))
					{
						HtmlDom.TableCell activeCell = (HtmlDom.TableCell)tdTag;

						// If the cell isn't in the same table as the active elment
						// keep searching up for a common ancestor
						if (this.isTableClosestAncestor( (HtmlDom.HtmlElement)TableGrid.GetTable( activeCell ), (HtmlDom.HtmlElement)table.Table))
						{
							// Find active cell in same table
							while (tdTag != null)
							{
								tdTag = tdTag.ParentElement;

								string TagName = tdTag.TagName.ToLower();

								if ( TagName == "td" )
								{
									HtmlDom.TableCell currCell = (HtmlDom.TableCell)tdTag;

									// Found the active cell
									if (TableGrid.GetTable( currCell ) == table.Table)
									{
										activeCell = (HtmlDom.TableCell)tdTag;
										break;
									}
								}
							}
						}
						else if( this.isTableClosestAncestor( (HtmlDom.HtmlElement)table.Table, (HtmlDom.HtmlElement)TableGrid.GetTable( activeCell ) ) )
						{
							// the selection is in a parent table, we need to switch the table to that context
							cellsAry.Clear();
							// A selection reaching the outer table restarts the list and replaces
							// this.table with that table's grid.
							table = TableGrid.FromElement( tdTag );
						}

						if ( table.Table == TableGrid.GetTable( activeCell ) )
						{
							cellsAry.Add( tdTag );
						}
					}
				}
			}
		}

		// Otherwise, just pick the active cell
		if (cellsAry.Count == 0)
			cellsAry.Add(table.ActiveCell);

		return cellsAry;
	}

	private void deleteRows(TableGrid tableMap, ArrayList rows)
	{
		ArrayList sortedRows = rows;
		// Sort works in place, so the caller's list is reordered as well.
		sortedRows.Sort();

		// Deletion is easier when rows are sorted from bottom to top
		for ( int currRow = sortedRows.Count - 1; currRow >= 0; currRow-- )
		{
			int RowNum = (int)sortedRows[ currRow ];
			ArrayList columnList = tableMap.GetRowCells( RowNum );

			for (int i = 0; i < columnList.Count; i++)
			{
				HtmlDom.TableCell xx = (HtmlDom.TableCell)columnList[i];

				if (xx.rowSpan > 1)
				{
					int cellRow = 0, cellCol = 0;
					tableMap.FindCellPosition(xx, out cellRow, out cellCol);

					if (cellRow == RowNum)
					{
						// A spanning cell that starts in the deleted row is recreated in the next
						// row with one less rowSpan; on the last row it is simply dropped.
						if ((RowNum + 1) < tableMap.Table.rows.Length)
						{
							// Create new cells to retain span and place at end of row so
							// we don't have to calculate origional insertion index
							int insertionIndex = 0;

							if (i > 0)
							{
								// The map is indexed by the position i in the row list, not by
								// grid column, so insertionIndex holds only when the cells before
								// it span one column each.
								HtmlDom.TableCell priorCell = tableMap.GetCellAt( RowNum + 1, i - 1 );
								insertionIndex = priorCell.cellIndex + 1;
							}

							HtmlDom.TableCell NewCell = (HtmlDom.TableCell)tableMap.GetRow( RowNum + 1 ).InsertCell( insertionIndex );
							NewCell.rowSpan = xx.rowSpan - 1;
							NewCell.colSpan = xx.colSpan;

							// Copy content over to new cell
							string innerHTML = ((HtmlDom.HtmlElement)xx).InnerHTML;

							if (innerHTML != null && innerHTML != "")
								((HtmlDom.HtmlElement)NewCell).InnerHTML = innerHTML;
						}
					}
					else
					{
						// no change, extended above the deleted row, reduce rowspan
						xx.rowSpan -= 1;
					}
				}
			}

			tableMap.Table.deleteRow( RowNum );
		}
	}

	/// <summary>
	/// This returns true when table1 lies anywhere inside table2, not only as its direct child.
	/// </summary>
	private bool isTableClosestAncestor(HtmlDom.HtmlElement table1, HtmlDom.HtmlElement table2)
	{
		// get all elements contained in table2 and look for table1
		HtmlDom.ElementCollection ancestorTables = table2.All;

		for (int i = 0; i < ancestorTables.Length; i++)
			if (((HtmlDom.HtmlElement)ancestorTables.Item(i)) == table1)
				return true;

		// didn't find table 1 in the chain
		return false;
	}

	// Delete the currently selected column.  Cells that span more than one column are reduced by one,
	// all other cells of that column are deleted

	public void DeleteSelectedColumns()
	{
		if (!this.CanDeleteColumns)
			return;

		try
		{
			HtmlDom.TableCell currTD = table.ActiveCell;

			int currRow = 0, currCol = 0;

			// Find the actice cell
			table.FindCellPosition( currTD, out currRow, out currCol );

			// Get the cells for the active cell column
			ArrayList columnCells = table.GetColumnCells( currCol );

			for ( int i = 0; i < columnCells.Count; i++ )
			{
				HtmlDom.TableCell currCell = (HtmlDom.TableCell)columnCells[ i ];

				// first see if the cell spans another column
				if ( currCell.colSpan > 1 )
				{
					// Decrement the span counter to reflect that we are deleting this column
					currCell.colSpan -= 1;
				}
				else
				{
					// this cell doesn't span the current column (we've eliminated spans), so delete it
					int cellRow = 0, cellCol = 0;

					table.FindCellPosition( currCell, out cellRow, out cellCol );

					table.GetRow( cellRow ).DeleteCell( currCell.cellIndex );
				}
			}
		}
		catch( Exception )
		{}

		// update to reflect changes
		if ( !htmlEditor.UpdateCurrentElement() )
			update();

		normalizeTable();
	}
	
	private void normalizeTable()
	{
		if (table == null)
			return;

		try
		{
			// the cells of the last column should not have a span
			if ( table.ColumnCount > 0 )
			{
				// Every cell in the last column loses minSpan - 1 of its span; with spans of 3 and
				// 2 each drops by 1, to 2 and 1.
				ArrayList currRow = table.GetColumnCells( table.ColumnCount - 1 );
				int minSpan = int.MaxValue;

				foreach (HtmlDom.TableCell cell in currRow)
					minSpan = Math.Min(minSpan, cell.colSpan);

				{
					int minSpanSub1 = Math.Max(minSpan - 1, 0);

					// if we have cells with span, kill it
					if ( minSpanSub1 > 0 )
					{
						foreach (HtmlDom.TableCell cell in currRow)
							cell.colSpan -= minSpanSub1;
					}
				}
			}

			// alittle bit of clean up, if a row is empty, delete it

			for ( int i = table.Table.rows.Length - 1; i >= 0 ; i-- )
			{
				// A tr with no cells holds only the tails of spans from above, so those cells lose
				// one rowSpan before the row is removed.
				if( ( (HtmlDom.TableRow)table.Table.rows.Item( i ) ).Cells.Length == 0 )
				{
					ArrayList cellList = table.GetRowCells( i );

					foreach (HtmlDom.TableCell td in cellList)
						td.rowSpan -= 1;
					
					table.Table.deleteRow( i );
				}
			}
		}
		catch( Exception )
		{}
	}

	public bool CanDeleteColumns
	{
		get { return table != null; }
	}

	public bool CanDeleteRows
	{
		get { return table != null; }
	}

	public bool CanInsertColumn
	{
		get { return table != null; }
	}

	public bool CanInsertRow
	{
		get { return table != null; }
	}
	
	public bool CanMergeLeft
	{
		get
		{
			// no table cell selected
			if(table == null)
				return false;

			// Find current cell
			HtmlDom.TableCell currTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( currTD, out row, out col );

			// Check the cells of the row
			ArrayList rowCells = table.GetRowCells( row );

			// if we are in the first cell, we can't merge left
			if ( rowCells.IndexOf( currTD ) <= 0 )
				return false;

			// find position of cell to the left
			HtmlDom.TableCell leftTD = table.GetCellAt( row, col - 1 );

			int leftRow = 0, leftCol = 0;

			table.FindCellPosition( leftTD, out leftRow, out leftCol );

			// Merging is allowed only when the neighbour starts in the same row and has the same
			// rowSpan, so the merged cell stays rectangular.
			if ( leftRow == row && leftTD.rowSpan == currTD.rowSpan )
				return true;

			return false;
		}
	}

	public bool CanMergeRight
	{
		get
		{
			// no table cell selected
			if(table == null)
				return false;

			// Find current cell
			HtmlDom.TableCell currTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( currTD, out row, out col );

			// Check the cells of the row
			ArrayList rowCells = table.GetRowCells( row );

			// if we are in the last cell, we can't merge right
			if ( (rowCells.IndexOf( currTD ) + 1) >= rowCells.Count )
				return false;

			// find position of cell to the right 
			HtmlDom.TableCell rightTD = table.GetCellAt( row, col + currTD.colSpan );

			int rightRow = 0, rightCol = 0;

			table.FindCellPosition( rightTD, out rightRow, out rightCol );

			if ( rightRow == row && rightTD.rowSpan == currTD.rowSpan )
				return true;

			return false;
		}
	}
	
	public bool CanMergeAbove
	{
		get
		{
			// no table cell selected
			if(table == null)
				return false;

			// Find current cell
			HtmlDom.TableCell currTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( currTD, out row, out col );

			// Check the cells above/below
			ArrayList columnCells = table.GetColumnCells( col );

			// if we are in the first cell, we can't merge up
			if ( columnCells.IndexOf( currTD ) <= 0 )
				return false;

			// find position of cell above
			HtmlDom.TableCell upTD = table.GetCellAt( row - 1, col );

			int upRow = 0, upCol = 0;

			table.FindCellPosition( upTD, out upRow, out upCol );

			// Vertical merge needs the same start column and colSpan.
			if ( upCol == col && upTD.colSpan == currTD.colSpan )
				return true;

			return false;
		}
	}

	public bool CanMergeBelow
	{
		get
		{
			// no table cell selected
			if(table == null)
				return false;

			// Find current cell
			HtmlDom.TableCell currTD = table.ActiveCell;

			int row = 0;
			int col = 0;

			table.FindCellPosition( currTD, out row, out col );

			// Check the cells above/below
			ArrayList columnCells = table.GetColumnCells( col );

			// if we are in the last cell, we can't merge down
			if ( (columnCells.IndexOf( currTD ) + 1) >= columnCells.Count )
				return false;

			// find position of cell
			HtmlDom.TableCell downTD = table.GetCellAt( row + currTD.rowSpan, col );

			int downRow = 0, downCol = 0;

			table.FindCellPosition( downTD, out downRow, out downCol );

			if ( downCol == col && downTD.colSpan == currTD.colSpan )
				return true;

			return false;
		}
	}
	private bool nonBlank( string checkString )
	{
		return checkString != null && !checkString.Trim().Equals("");
	}

	private bool saveCursorToElement( HtmlDom.TableCell element )
	{
		try
		{
			// save the position of the cursor
			HtmlDom.HtmlDocument dom = (HtmlDom.HtmlDocument)htmlEditor.GetHtmlDocument();
			// The document is used both as markup services and as the display pointer source; the
			// caret is placed next to the element with adjacency 1.
			HtmlDom.IMarkupServicesEx range = (HtmlDom.IMarkupServicesEx)htmlEditor.GetHtmlDocument();

			HtmlDom.IMarkupPointer currCursorResult;
			range.CreateMarkupPointer( out currCursorResult );

			// save off the position in the text of the origional element
			currCursorResult.MoveAdjacentToElement( (HtmlDom.HtmlElement)element, 1 );

			// move the pointer to the origional selection
			HtmlDom.DisplayPointer pntrResult;
			dom.CreateDisplayPointer( out pntrResult );
			pntrResult.MoveToMarkupPointer( currCursorResult, null );

			// Move cursor pointer to origional position
			HtmlDom.Caret caret;

			dom.GetCaret( out caret );
			caret.MoveCaretToPointer( pntrResult, true, ListenerInteraction.display );
		}
		catch( Exception )
		{
			// Caret placement may fail; the merge still proceeds without it.
			return false;
		}

		return true;
	}

	private HtmlEditor htmlEditor;

	// I use these member variables as keeping tables/mapping them is a relatively expensive operation and
	// keeping them can speed up the displaying of the table edit context menu by an order of magnitude.
	// That said I have done some cursory checks that invalidate the stored values in varios places in the code
	// that I felt longer term would prove to destabilize the code a bit.  I've essentially punted and grabbed the
	// table as needed, though we can enable some optimizations if we really find this code in particular to be a
	// massive bottleneck for many instances of this class. 
	private TableGrid table = null;
}
