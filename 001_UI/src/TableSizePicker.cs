using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Popup grid for choosing the number of rows and columns of a table.
/// </summary>
public class TableSizePicker : System.Windows.Forms.Form
{
	#region Events
	private TableSizeChangedEventHandler tableSizeChanged;
	private TableSizeSelectedOKHandler tableSizeSelectedOk;
	private TableSizeCancelledHandler tableSizeSelectedCancel;

	public void AddTableSizeChangedHandler(TableSizeChangedEventHandler handler)
	{
		tableSizeChanged += handler;
	}
	public void RemoveTableSizeChangedHandler(TableSizeChangedEventHandler handler)
	{
		tableSizeChanged -= handler;
	}
	public void AddTableSizeSelectedOKHandler(TableSizeSelectedOKHandler handler)
	{
		tableSizeSelectedOk += handler;
	}
	public void RemoveTableSizeSelectedOKHandler(TableSizeSelectedOKHandler handler)
	{
		tableSizeSelectedOk -= handler;
	}
	public void AddTableSizeCancelledHandler(TableSizeCancelledHandler handler)
	{
		tableSizeSelectedCancel += handler;
	}
	public void RemoveTableSizeCancelledHandler(TableSizeCancelledHandler handler)
	{
		tableSizeSelectedCancel -= handler;
	}

	protected virtual void OnTableSizeChanged()
	{
		// Handlers receive the current selection, not the grid size.
		if( tableSizeChanged != null )
			tableSizeChanged( this, new TableSizeEventArgs( selected ) );
	}
	protected virtual void OnTableSizeSelectedOK()
	{
		if( tableSizeSelectedOk != null )
			tableSizeSelectedOk( this, new TableSizeEventArgs( selected ) );
	}
	protected virtual void OnTableSizeSelectedCancel()
	{
		if( tableSizeSelectedCancel != null )
			tableSizeSelectedCancel( this, new EventArgs() );
	}
	#endregion
	#region local vars and dispose
	// the number of cells in the grid
	private Size grid;
	// the currently selected table size
	private Size selected;
	// the largest grid that may be shown
	private Size maximum;
	// height of the caption that displays the chosen size
	private int topCaptionHeight;

	// this determines if the control expands left or right
	private bool growTowardsRight;
	// this determines if the control grows up or down
	private bool growTowardsDown;
	// set once the keyboard has changed the selection
	private bool mouseWasUsed;
	// the screen position of the control
	private Point point;
	// the number of cells that fit on the screen
	private Size showSize;
	// the bounds in screen coordinates the selector opens from
	private Rectangle fromRect;
	// this determines if the control was activated with a mouse button down
	private bool wasMouseDown;
	// the space around each cell
	private int cellPadding;
	// the width of a cell
	private int cellSpacingX;
	// the height of a cell
	private int cellSpacingY;
	private Color fillColor;
	private Color textColor;
	private Color gridLineColor;
			
	Container components = null;

	protected override void OnActivated(EventArgs e)
	{
		//if the activation comes from a mouse press
		const MouseButtons MK_BUTTON = MouseButtons.Left | MouseButtons.Right;
		// A window opened by a button press would get that button's release; the flag lets
		// OnMouseUp ignore it once.
		if ((Control.MouseButtons & MK_BUTTON) != 0)
		{
			// we need this hack top prevent the close on mouse up
			wasMouseDown = true;
		}
		
		base.OnActivated(e);
	}
	

	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	#endregion
	#region Component Designer generated code
	private void InitializeComponent()
	{
		// 
		// TableSizePicker
		// 
		AutoScale = false;
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		ClientSize = new System.Drawing.Size(50, 47);
		ForeColor = System.Drawing.SystemColors.Control;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		MinimizeBox = false;
		MaximizeBox = false;
		Name = "IxTableSizeSelector";
		ShowInTaskbar = false;
		SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
	}
	#endregion

	protected override void OnVisibleChanged(EventArgs e)
	{
		if(this.Visible)
		{
			this.LoadDimentions();
			// Capture makes mouse events outside the window still arrive here, which OnMouseDown
			// uses to close on outside clicks.
			base.Capture = true;
			base.Activate();
		}
		base.OnVisibleChanged (e);
	}
	
	protected override void OnDeactivate(EventArgs e)
	{
		// Losing focus closes the selector; OnClosed then reports the result.
		base.Close();
		base.OnDeactivate (e);		
	}
	
	protected override void OnClosed(EventArgs e)
	{
		if(this.DialogResult == DialogResult.OK)
		{
			this.OnTableSizeSelectedOK();
		}
		else
		{
			//closing without a result counts as a cancel
			if(this.DialogResult == DialogResult.None)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}

				this.OnTableSizeSelectedCancel();				
		}
		base.OnClosed (e);
	}
	#region mouse methods
	//set the selected size to 0,0 if the mouse leaves the right click area
	protected override void OnMouseLeave(EventArgs e)
	{
		// Once keys drive the selection, leaving the window keeps the keyed size.
		if (!mouseWasUsed)
			SetDisplayRect(new Size(0,0));
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{	
		//the mouse is ignored once the keyboard changed the selection
		if (!mouseWasUsed)
		{
			//the size we want
			Size selectTo = this.grid;

			//we have an infinite grow method while when dragging
			if( (e.Button == System.Windows.Forms.MouseButtons.Left) 
				|| (e.Button == System.Windows.Forms.MouseButtons.Right ))
			{
				//horizontal expansion
				if( growTowardsRight )
				{
					//if we are at the last cell then increase the grid with 1
					if( e.X >= this.grid.Width * (this.CellSpacingX + this.CellPadding) )
						selectTo.Width+=1;
				}
				else // the same thing but towards the left side
					if( e.X <= this.CellPadding )
						selectTo.Width+=1;

				//vertical expansion
				if( growTowardsDown )
				{
					if( e.Y >= this.grid.Height * (this.CellSpacingY + this.CellPadding) )
						selectTo.Height+=1;
				}
				else // the same thing but towards up
				{
					// The caption sits at the top when growing up, so growth triggers only just
					// below it.
					if( this.InCaption(e.Y) == false )
						if( e.Y <= topCaptionHeight + this.CellPadding )
							selectTo.Height+=1;
				}
			}

			Size newDisplaySize = new Size(0,0);
			//if the mouse is not in the caption area calculate the new display size

			if( this.InCaption(e.Y) == false)
			{
				//calculate correct cell from mouse position while growing towards the right side
				if( growTowardsRight )
				{
					// A cell counts only once the pointer passes its leading padding. Example:
					// pitch 20, padding 2, X = 41 gives 2 + (1-2>0 ? 1 : 0) = 2, and X = 43 gives
					// 3.
					newDisplaySize.Width = e.X/(CellPadding+CellSpacingX) +
						((e.X % (CellPadding+CellSpacingX) - CellPadding>0)? 1 : 0 );
				}
				else	//growth towards the left size
				{
					//calculate the size from the bottom left corner of the control
					//rather then from the top left so we dont add the offset that it grows to the right
					newDisplaySize.Width = ((ClientRectangle.Width-e.X)/(CellPadding+CellSpacingX) +
						(((ClientRectangle.Width-e.X) % (CellPadding+CellSpacingX) - CellPadding>0)? 1 : 0 ));
				}

				//calculate the correct cell from mouse position while growing towards down
				if( growTowardsDown )
				{
					newDisplaySize.Height = e.Y/(CellPadding+CellSpacingY) +
						(((e.Y) % (CellPadding+CellSpacingY) - CellPadding>0)? 1 : 0 );
				}
				else	//growth towards up
				{
					//calculate the size from the bottom left corner of the control
					//rather then from the top left so we dont add the offset that it grows downwards
					{
						// Rows are counted upward from the bottom edge, and any remainder counts
						// as a started row, without the padding test used for the other
						// directions.
						int v = ( ClientRectangle.Bottom-e.Y) / (CellPadding+CellSpacingY);
						int z = ( ClientRectangle.Bottom-e.Y) % (CellPadding+CellSpacingY) > 0 ? 1 : 0;
						newDisplaySize.Height = v + z;
					}
				}
			}
			
			SetBounds(selectTo, newDisplaySize );
		}
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		base.OnMouseUp (e);
		
		//if the mouse is over the caption area return and cancel the event
		if( this.InCaption(e.Y) )
		{
			//this the cancel hack
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
			return;
		}

		//releasing the right button does not close the selector
		if( e.Button != System.Windows.Forms.MouseButtons.Right )
		{
			//this is a small hack that allows for the MouseUp activated menu's
			if(wasMouseDown == true)
			{
				wasMouseDown = false;
				return;
			}
		
			DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
	#endregion
	#region Painting
	private const int WS_VISIBLE = 0x10000000;
	private const int WS_EX_TOPMOST = 0x00000008;

	//create the window hidden and topmost
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams cp = base.CreateParams;
			// The window is created without the visible style so it is shown only after
			// positioning.
			cp.Style &= ~WS_VISIBLE;
			cp.ExStyle |= WS_EX_TOPMOST;
			return cp;
		}
	}
	
	protected override void OnPaint(PaintEventArgs e)
	{
		if( grid.Width>0 && grid.Height >0)
		{
			// pen for display grid outline and custom brush
			Pen gridOutline = new Pen( GridLineColor );
			SolidBrush highLightBrush1 = new SolidBrush( FillColor );
			SolidBrush highLightBrush2 = new SolidBrush( ColorHelper.CalcColorLum( FillColor, .4 ) );
			SolidBrush textBrush = new SolidBrush( textColor );
		
			//graphic object for mem drawing
			Graphics graph  = e.Graphics;
			// Drawing goes to a bitmap first and is copied in one step to avoid flicker.
			Bitmap memBitmap  = new Bitmap(ClientRectangle.Width, ClientRectangle.Height );
			Graphics memGraph = Graphics.FromImage( memBitmap );
					
			memGraph.Clear( BackColor ); 
			// usefull rectangles
			Rectangle fullRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height-1 );
			Rectangle squareRect = new Rectangle(0,0,0,0);
					
			// colored border of size select window
			memGraph.DrawRectangle(Pens.Gray, fullRect);

			squareRect.X = 0;
			squareRect.Y = 0;
			squareRect.Height = CellSpacingY;
			squareRect.Width = CellSpacingX;

			RectangleToClient(squareRect);

			squareRect.X = CellPadding;
			// When growing up, the caption occupies the top, so cells start below it.
			squareRect.Y = CellPadding + (growTowardsDown ? 0 : topCaptionHeight);
					
			// for each row
			for( int i=0; i<grid.Height; i++ )
			{
				// for each column
				for( int j=0; j<grid.Width; j++ )
				{
					// only highlight while a selection is being made
					if( MouseInGrid()==true )
					{
						// we are in the lower right corner 
						if( ((i == ReportedSize.Height-1) && (j == ReportedSize.Width-1) ) )
						{
							// fill rect with highlight color
							memGraph.FillRectangle(highLightBrush1,  squareRect);
						}
						else// in the other selected cells fill with slightly lighter color
							if( i < ReportedSize.Height && j < ReportedSize.Width )
						{
							// fill rect with highlight color
							memGraph.FillRectangle(highLightBrush2,  squareRect);
						}
					}
					// draw the rect border
					memGraph.DrawRectangle(gridOutline, squareRect);
					squareRect.Offset( CellSpacingX + CellPadding, 0 );
				}
				squareRect.X = CellPadding;
				squareRect.Y += CellPadding + CellSpacingY;
			}
			//draw the bottom or top box with the text
			fullRect.X = 0;
			fullRect.Width = ClientRectangle.Width;
			if( growTowardsDown )
			{
				// The caption starts right after the last row and its closing padding.
				fullRect.Y = (CellPadding + CellSpacingY)*grid.Height + CellPadding;
				fullRect.Height = topCaptionHeight;
				memGraph.DrawLine(Pens.LightGray, 0, fullRect.Top, fullRect.Width, fullRect.Top );		
				fullRect.Y++;
			}
			else
			{
				fullRect.Y = 0;
				fullRect.Height = topCaptionHeight;
				memGraph.DrawLine(Pens.LightGray, 0, topCaptionHeight, ClientRectangle.Width, topCaptionHeight);	
			}
			
			StringFormat strFormat = new StringFormat();
			strFormat.LineAlignment = StringAlignment.Center;
			strFormat.Alignment = StringAlignment.Center;
			memGraph.DrawString( CollectText(), Font, textBrush, fullRect, strFormat );

			graph.DrawImage(memBitmap,0,0);
			
			memGraph.Dispose();
			gridOutline.Dispose();
			highLightBrush1.Dispose();
			textBrush.Dispose();
			memBitmap.Dispose();
		}
	}
	#endregion
	#region Keyboard
	protected override void OnMouseDown(MouseEventArgs e)
	{
		if( Bounds.Contains( PointToScreen(
			new Point( e.X, e.Y ) ) ) == false )
			Close();
		
		base.OnMouseDown (e);
	}
	
	//intercept menu and normal key commands for the menu
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		Size displaySize = ReportedSize;
		Size selectTo = grid;
		switch (keyData)
		{
				//up and down grow or shrink the number of rows
			case Keys.Up:
			case Keys.Down:
				{
					bool dropBox = 
						(growTowardsDown && (keyData == Keys.Down) ) 
						|| (!growTowardsDown && (keyData == Keys.Up) );
											
					if( dropBox )
					{
						// When the selection already fills every row, the grid itself grows;
						// otherwise only the selection moves.
						if( displaySize.Height == selectTo.Height )
						{
							selectTo.Height ++;
							displaySize.Height++;
							// Adding a row to an empty selection starts at one column so the
							// result is not zero wide.
							if( displaySize.Width == 0 )
								displaySize.Width = 1;
							SetBounds( selectTo, displaySize );
						}
						else
						{
							displaySize.Height++;
							if( displaySize.Width == 0 )
								displaySize.Width = 1;
							SetDisplayRect( displaySize );
						}
					}
					else //shrink the box
					{
						//shrink only if the number of displayed rows > 0
						if( displaySize.Height > 0 )
						{
							displaySize.Height--;
							
							//if the table is 0 cells high then shrink the width to zero
							if( displaySize.Height == 0 )
								displaySize.Width = 0;
								
							SetDisplayRect( displaySize );
						}
					}
					
					// the keyboard now drives the selection
					mouseWasUsed = true;
				}
				break;
			case Keys.Left:
			case Keys.Right:
				{
					bool dropBox = 
						(keyData == Keys.Right && growTowardsRight) 
						|| (keyData == Keys.Left && !growTowardsRight );
					
					//grow the box in the direction it opens
					if( dropBox )
					{
						//if the box is full increase the grid
						if( displaySize.Width == selectTo.Width )
						{
							selectTo.Width++;
						}
						displaySize.Width++;
						// Adding a column to an empty selection starts at one row, matching the
						// vertical case.
						if( displaySize.Height == 0 )
							displaySize.Height = 1;

						SetBounds(selectTo, displaySize );
					}
					else //shrink the box
					{
						//shrink only if the number of displayed columns > 0 
						if( displaySize.Width > 0 )
						{
							displaySize.Width--;
							//if the box is shrunk to 0 then set the number of rows to 0 also
							if( displaySize.Width == 0 )
								displaySize.Height = 0;
					
							SetDisplayRect( displaySize );
						}
					}

					// the keyboard now drives the selection
					mouseWasUsed = true;
				}
				break;
			case Keys.Enter:
				// An empty selection cannot be confirmed; Enter then cancels.
				DialogResult = ReportedSize.Height == 0 || ReportedSize.Width == 0 ? DialogResult.Cancel : DialogResult.OK;
				Close();
				break;
			case Keys.Escape:
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
				Close();
				break;
		}
		return base.ProcessCmdKey (ref msg, keyData);
	}
	#endregion
	#region Properties
	public int CellPadding
	{
		get { return cellPadding; }
		set { cellPadding = value; }
	}

	public int CellSpacingX
	{
		get { return cellSpacingX; }
		set { cellSpacingX = value; }
	}

	public int CellSpacingY
	{
		get { return cellSpacingY; }
		set { cellSpacingY = value; }
	}

	public Size SelectedSize
	{
		get { return grid; }
		set
		{
			grid = value;
			// Setting the size also makes it the maximum, so the grid cannot grow beyond its
			// initial size unless MaximumSize is set afterwards.
			maximum = value;
		}
	}

	public Size ReportedSize
	{
		get { return selected; }
	}

	public new Size MaximumSize
	{
		get { return maximum; }
		set { maximum = value; }
	}

	public Color FillColor
	{
		get { return fillColor; }
		set { fillColor = value; }
	}

	public Color TextColor
	{
		get { return textColor; }
		set { textColor = value; }
	}

	public Color GridLineColor
	{
		get { return gridLineColor; }
		set { gridLineColor = value; }
	}
	#endregion
	#region Utilities

	protected override void SetBoundsCore(int x, int y, int w, int h, BoundsSpecified bs)
	{
		// Every bounds change is forced to the size computed from the grid, so callers cannot give
		// the window any other width or height; only the position passes through.
		base.SetBoundsCore (x, y, ShowWidth(), ShowHeight(), bs);
	}

	//calculate how many cells fit on the screen
	private void SetBounds()
	{
		Screen screen = Screen.FromPoint( new Point( fromRect.X, fromRect.Bottom ) );
		Rectangle clientRectScreen = RectangleToScreen( ClientRectangle );
		int left1 = growTowardsRight ? System.Math.Abs(screen.WorkingArea.Right - clientRectScreen.Left) : 
			System.Math.Abs(clientRectScreen.Left+clientRectScreen.Width- screen.WorkingArea.X);
		
		// Columns that fit in the free space in the growth direction, after the leading padding.
		// Example: 500 pixels free, padding 2, cell 18 gives (500-2)/20 = 24 columns.
		showSize.Width = (left1 - CellPadding) / (this.CellSpacingX + this.CellPadding);
		
		int top1 = growTowardsDown? System.Math.Abs(screen.WorkingArea.Bottom - clientRectScreen.Top ) : 
			System.Math.Abs( clientRectScreen.Bottom - screen.WorkingArea.Y );
		// Rows that fit after subtracting the caption, using the same cell pitch as ShowHeight().
		showSize.Height = (top1 - topCaptionHeight) / (this.CellSpacingY + this.CellPadding);
		
		//keep in mind the maximum size of the grid
		if( maximum.IsEmpty == false )
		{
			if( (showSize.Width > maximum.Width) )
				showSize.Width = MaximumSize.Width;
			if( (showSize.Height > maximum.Height) )
				showSize.Height = MaximumSize.Height;
		}
	}

	//check that the grid size fits within the room on the screen
	private bool FitsShowSize(Size to)
	{
		return to.Width <= showSize.Width && to.Height <= showSize.Height;
	}

	//collect screen coordinates for the control
	private int ShowHeight()
	{
		// Height is one padding and one cell per row, plus a closing padding and the caption.
		// Example: padding 2, cell 18, 4 rows, caption 17 gives 20*4+2+17 = 99.
		return (CellPadding + CellSpacingY)*grid.Height + CellPadding + topCaptionHeight;
	}
	
	//re-locate the selector window so it stays within the boundaries of the screen ( sort of)
	private void SetLocation()
	{
		//get the screen we are on
		Screen screen = Screen.FromPoint( new Point( fromRect.X, fromRect.Bottom ) );
		int left = screen.Bounds.X;
		int max_x = screen.Bounds.X + screen.Bounds.Width;
		int max_y = screen.Bounds.Y + screen.Bounds.Height;
			
		int wnd_width  = ShowWidth();
		int wnd_height = ShowHeight();
		
		//if the window fits before the right edge of the screen
		if( Location.X + wnd_width <= max_x )
		{
			//if less then left side move window right
			if( Location.X < left )
				point.X = left;
			else
				point.X = Location.X;
		}
		else //move the window towards the left
		{
			// The test point uses the right edge of the opening rectangle; if it is on this screen
			// the window flips to open leftward from the current location.
			Screen other = Screen.FromPoint( new Point( fromRect.X+fromRect.Width, 0 ) );
			//if the right edge of the from rect is on the same screen
			if( other == screen )
			{
				point.X = Location.X - wnd_width;
			}
			else //just move it to the edge of the current monitor
			{	
				point.X = max_x - wnd_width ;
			}
		}

		//vertical crop
		if( ( Location.Y + wnd_height <= max_y) )
		{
			point.Y = Location.Y;
		}
		else //move up
		{
			// Without room below, the window is moved up by its own height.
			point.Y = Location.Y - wnd_height;
		}

		Location = point;
	}

	private int ShowWidth()
	{
		// Width is one padding and one cell per column, plus a closing padding and one pixel for
		// the right border line. Example: padding 2, cell 18, 5 columns gives 20*5+2+1 = 103.
		return (CellPadding + CellSpacingX)*grid.Width + CellPadding + 1;
	}

	//the text shown in the caption
	private string CollectText()
	{
		string text = StringDecoder.Decode("ᒬᓊᓗᓌᓎᓕ");
		if( MouseInGrid() )
			text = string.Format( StringDecoder.Decode("ᒻᓘᓠᒉᓤᒙᒣᓍᓦᒕᒉᒬᓘᓕᒉᓤᒚᒣᓍᓦ"), ReportedSize.Height, ReportedSize.Width );
		return text;
	}

	private bool MouseInGrid()
	{
		//get cursor position
		Point pos = System.Windows.Forms.Cursor.Position;
		pos = PointToClient( pos );

		// the keyboard or the mouse inside the grid selects, as long as the selection is not empty
		return (mouseWasUsed || ( pos.X >= ClientRectangle.Left && pos.X <= ClientRectangle.Right && 
			InCaption(pos.Y)==false )) && selected.Width>0 && selected.Height>0;
	}
	
	private bool InCaption(int y)
	{
		if( growTowardsDown == false )
			return (y <= topCaptionHeight );
		// When growing down the caption lies below the cells; the boundary matches ShowHeight()
		// without the caption, plus the one-pixel separator line. When growing up the caption is
		// the top band.
		return (y >= ((CellPadding+CellSpacingY)*grid.Height+CellPadding+1) );
	}

	//set the bounds for the window and call the paint method
	private void SetBounds(Size selectedSize, Size displaySize)
	{
		bool doPaint = false;
		// Grid growth is accepted only while the new grid fits the cells counted by SetBounds();
		// otherwise only the selection below may change.
		if( FitsShowSize( selectedSize ) )
		{
			doPaint = true;
			grid = selectedSize;
			Size = new System.Drawing.Size(ShowWidth(), ShowHeight());
//odd things happen when growing to the left and up simoultaniously that cause the form to fall of the screen 
//this prevents it.. i sugges you keep it											
			if( growTowardsRight == false || growTowardsDown == false )
				SetLocation();
		}
		// The selection is taken only when it changed and stays within the grid, so
		// TableSizeChanged fires once per real change and never names cells beyond the grid.
		if( displaySize != ReportedSize && displaySize.Width <= grid.Width && displaySize.Height <= grid.Height )
		{
			doPaint = true;
			selected = displaySize;
			OnTableSizeChanged();
			//paint the new stuffs
		}
		if( doPaint == true )
			Invalidate();
	}
	//this is a hard setup call, setting the bounds of the window the position of the mouse when it was
	//clicked and other items
	private void LoadDimentions()
	{
		// The caption is one font line tall with a padding above and below; this is computed
		// before SetLocation(), which uses ShowHeight().
		topCaptionHeight = (int)this.Font.GetHeight() + CellPadding * 2;
	
		// The location is fixed first because SetBounds() measures the free space from where the
		// window ends up.
		SetLocation();
	
		SetBounds();
	}

	//set the current displayed rectangle ( the selected size minus the bounds )
	private void SetDisplayRect( Size displaySize )
	{
		// Same rule as in SetBounds(selectedSize, displaySize): the selection never exceeds the
		// grid, and an unchanged size raises no event or repaint.
		if( displaySize != ReportedSize && displaySize.Width <= grid.Width && displaySize.Height <= grid.Height )
		{ 
			selected = displaySize;
			OnTableSizeChanged();
			Invalidate();
		}
	}
	#endregion
}
