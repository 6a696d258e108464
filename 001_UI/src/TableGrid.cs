using System;
using System.Windows.Forms;
using System.Collections;

using mshtml;

/// <summary>
/// This class is designed to help deal with extended html tables and text
/// </summary>
public class TableGrid
{
	/// <summary>
	/// This walks up from the element; the td kept is the last one found below the first table,
	/// that is, the cell directly in that table.
	/// </summary>
	public static TableGrid FromElement( HtmlDom.HtmlElement element )
	{
		HtmlDom.HtmlTable table = null;
		HtmlDom.TableCell row = null;
		
		while (true)
		{
			if (table != null || element == null)
				break;

			string TagName = element.TagName.ToLower();
			
			if (TagName == "td")
			{
				row = (HtmlDom.TableCell)element;
			}
			else if (TagName == "table")
			{
				table = (HtmlDom.HtmlTable)element;
				break;
			}
			
			element = element.ParentElement;
		}
			
		if (table == null || row == null)
			return null;

		return new TableGrid( table, row );
	}

	public static HtmlDom.HtmlTable GetTable(HtmlDom.TableCell currtd)
	{
		HtmlDom.HtmlTable table = null;
		
		HtmlDom.HtmlElement element = (HtmlDom.HtmlElement)currtd;
		while (table == null && element != null)
		{
			string TagName = element.TagName.ToLower();
			
			if (TagName == "table")
			{
				table = (HtmlDom.HtmlTable)element;
				break;
			}
			
			element = element.ParentElement;
		}
			
		return table;
	}

	private TableGrid(HtmlDom.HtmlTable table, HtmlDom.TableCell activeTd )
	{
		theTable = table;
		theCell = activeTd;

		createMap();
	}

	public HtmlDom.HtmlTable Table
	{
		get { return theTable; }
	}

	public HtmlDom.TableCell ActiveCell
	{
		get { return theCell; }
	}

	private void createMap()
	{
		theTableMap = new ArrayList();
		rows = new ArrayList();

		for (int i = 0; i < theTable.rows.Length; i++)
		{
			rows.Add( theTable.rows.Item( i ) );
			theTableMap.Add( new ArrayList() );
		}

		// Create the table map
		for ( int rowCount = 0; rowCount < theTable.rows.Length; rowCount++ )
		{
			HtmlDom.TableRow theRow = GetRow( rowCount );

			for (int cellCount = 0; cellCount < theRow.Cells.Length; cellCount++ )
			{
				HtmlDom.TableCell cell = (HtmlDom.TableCell)theRow.Cells.Item( cellCount );

				int cellPos = -1;
				ArrayList list = (ArrayList)theTableMap[ rowCount ];

				// Cells that span from earlier rows already hold map slots, so the scan skips to
				// the first free column.
				do 
				{
					// Keep this cell from running past the end of the current columns
					createEmptyCell( rowCount, ++cellPos );					
				}
				while ( list[ cellPos ] != null );

				// The cell is written into every slot it covers, so a 2x2 cell fills four entries.
				for ( int colCount = cellPos; colCount <= (cellPos + ( cell.colSpan - 1 )); colCount++ )
				{
					for ( int i = rowCount; i <= (rowCount + ( cell.rowSpan - 1 )) && i < theTableMap.Count; i++ )
					{
						list = (ArrayList)theTableMap[ i ];
						createEmptyCell( i, colCount );
						list[ colCount ] = cell;
					}
				}
			}
		}
	}
	// Return the number of rows in the current table
	public int RowCount
	{
		get { return theTableMap.Count; }
	}

	// Return the number of columns in the current table
	public int ColumnCount
	{
		get
		{
			if ( theTableMap.Count == 0 )
				return 0;

			return ((ArrayList)theTableMap[ 0 ]).Count;
		}
	}

	// Returns a list of all the cells for the specified column in the table.
	// This handles determining and inserting the proper cells if they are
	// padded in the extended table.
	public ArrayList GetColumnCells( int col )
	{
		ArrayList columns = new ArrayList();

		int ixCol = 0;

		// This steps by rowSpan, so a cell spanning rows is listed once; the name ixCol actually
		// counts rows.
		while ( ixCol < theTableMap.Count )
		{
			ArrayList list = (ArrayList)theTableMap[ ixCol ];
			HtmlDom.TableCell currCell = col < list.Count ? (HtmlDom.TableCell)list[ col ] : null;

			if ( currCell == null )
			{
				ixCol++;
				continue;
			}

			columns.Add( currCell );

			ixCol += currCell.rowSpan;
		}

		return columns;
	}

	// Return the specified row
	public ArrayList GetRowCells( int row )
	{
		ArrayList rows = new ArrayList();

		ArrayList list = (ArrayList)theTableMap[ row ];

		int ixRow = 0;

		while ( ixRow < list.Count )
		{
			HtmlDom.TableCell currCell = (HtmlDom.TableCell)list[ ixRow ];

			rows.Add( currCell );

			// This steps by colSpan, so a cell is listed once per row it appears in, including
			// rows it reaches by spanning from above.
			ixRow += currCell.colSpan;
		}

		return rows;
	}

	public HtmlDom.TableRow GetRow( int rowNumber )
	{
		return (HtmlDom.TableRow)rows[ rowNumber ];
	}

	/// <summary>
	/// The row is padded with nulls as far as col, so an index past the end returns null rather
	/// than throwing; a row past the end still throws.
	/// </summary>
	public HtmlDom.TableCell GetCellAt( int row, int col )
	{
		createEmptyCell(row, col);
		ArrayList currRow = (ArrayList)theTableMap[ row ];

		if ( currRow[ col ] == null )
			return null;

		return (HtmlDom.TableCell)currRow[ col ];
	}

	// Given a td, find it's specific position in the table
	public void FindCellPosition( HtmlDom.TableCell currTD, out int rowNumber, out int colNumber )
	{
		// An unknown cell reports (0,0), and that cannot be told apart from a real top-left cell.
		rowNumber = 0;
		colNumber = 0;

		for ( var currRow = 0; currRow < theTableMap.Count; currRow++ )
		{
			ArrayList rowList = (ArrayList)theTableMap[ currRow ];

			for ( int currCol = 0; currCol < rowList.Count; currCol++ )
			{
				if ( rowList[ currCol ] == (object)currTD )
				{
					rowNumber = currRow;
					colNumber = currCol;
					return;
				}
			}
		}
	}

	private void createEmptyCell( int row, int col )
	{
		ArrayList rowList = (ArrayList)theTableMap[ row ];

		// if we have an emptry cell placeholder, insert it
		for ( int i = col - ( rowList.Count - 1 ) ; i > 0  ; i-- )
		{
			rowList.Add( null );
		}
	}

	// These specify the row/cell that is currently active as specified
	// by the html layer.  Stored for reference throughout the class
	private HtmlDom.HtmlTable theTable;
	private HtmlDom.TableCell theCell;

	// is a row list of cell lists.  Each row in the html table can have a different
	// number of actual cells, because of column spans.  This table creates all the columns, and
	// if a cell spans columns, the cell appears at every column position it covers.  Similarly, if
	// a cell spans rows, the cell will appear in the corresponding row collection (the first), and
	// in subsequent collections until it spans the deisred rows
	private ArrayList theTableMap;

	// Rows is a list of the html table rows
	private ArrayList rows;
	}
