/*
 * ControlDocker wraps a Windows Forms control so that a LayoutContainer can place it as an item,
 * storing text, picture, size, order, visibility and anchoring. Every setter that changes a value
 * calls update(), which raises the internal StateChanged event. A static table maps each hosted
 * control to the docker that holds it. Assigning a control already held by another docker moves it
 * over, along with that docker's size. Size and anchoring are read back through the layout host's
 * Query methods and pushed through its Inform methods. The file also defines small EventArgs
 * carriers for bounds and colour changes.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

[DesignTimeVisible(false)]
[TypeConverter(typeof(InstanceDescriptorConverter))]
public sealed class ControlDocker : Component, ISupportInitialize
{
	public ControlDocker()
	{
	}

	/// <summary>
	/// Shared by all instances: maps a hosted Control to the ControlDocker holding it; filled in
	/// installControlHandler and emptied in removeControlHandler.
	/// </summary>
	static private Hashtable controlTable = new Hashtable();

	private LayoutContainer layoutHost = null;
	private string text = null;
	private Image picture = null;
	/// <summary>
	/// GDI bitmap handle built from Picture; the Picture setter frees the previous handle after
	/// replacing it.
	/// </summary>
	private IntPtr bitmapHandle = IntPtr.Zero;
	private HostMode placement = HostMode.Button;
	private bool visible = true;

	private Control hostedControl = null;
	private Size controlSize = Size.Empty;
	private Size preferredSize = Size.Empty;
	private int order = 0;
	private bool locked = false;
	private bool anchored = true;
	private bool enabled = true;
	private int zOrder = -1;

	private bool inInitEndInit = false;
	/// <summary>
	/// When false, assigning HostedControl keeps the current controlSize instead of copying the
	/// control's own Size; cleared by a ControlSize set during initialisation and restored by
	/// EndInit.
	/// </summary>
	private bool takeControlSize = true;

	/// <summary>
	/// Static, so one image list serves the dropdown toolbars of every instance; built lazily in
	/// GetToolBar.
	/// </summary>
	private static ImageList dropdownImageList;
	private System.Windows.Forms.ToolBar dropdownControl;

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if(hostedControl != null)
			{
				// Handlers come off before Dispose so that disposing the control does not run
				// Control_Disposed.
				removeControlHandler(hostedControl);

				hostedControl.Dispose();
				hostedControl = null;
			}

			if(layoutHost != null)
			{
				// Leaves the layout host's Items collection so the host no longer lays out a
				// disposed item.
				if(layoutHost.Items.Contains(this))
				{
					layoutHost.Items.Remove(this);
				}

				layoutHost = null;
			}

			if(dropdownControl != null)
			{
				dropdownControl.Dispose();
				dropdownControl = null;
			}
		}
		base.Dispose (disposing);
	}

	public string Text
	{
		get
		{
			if(text == null)
			{
				return "";
			}

			return text;
		}
		set
		{
			if( text == value )
				return;

			text = value;
			update();
		}
	}

	public bool Visible
	{
		get
		{
			return visible;
		}
		set
		{
			// The hosted control's visibility is pushed even when the stored flag is unchanged;
			// the VisibleChanged handler is detached around the assignment so
			// Control_VisibleChanged does not react to it.
			if(this.HostedControl != null)
			{
				this.HostedControl.VisibleChanged -= new EventHandler(Control_VisibleChanged);
				this.HostedControl.Visible = value;
				this.HostedControl.VisibleChanged += new EventHandler(Control_VisibleChanged);
			}

			if( visible == value )
				return;

			visible = value;
			update();

			// A visibility change also makes the host recompute item rectangles, which the other
			// setters do not do.
			if(this.LayoutHost != null)
			{
				this.LayoutHost.ResetToolbarItemRectangles();
			}
		}
	}

	public bool Locked
	{
		get
		{
			return locked;
		}
		set
		{
			if( locked == value )
				return;

			locked = value;
			update();
		}
	}

	public event EventHandler Click;

	public System.Drawing.Image Picture
	{
		get
		{
			return picture;
		}
		set
		{
			picture = value;

			// The old handle is kept until update() has run and is only then deleted, so
			// StateChanged listeners already see the new handle.
			IntPtr old = bitmapHandle;
			if(picture != null)
			{
				bitmapHandle = (new Bitmap(picture)).GetHbitmap();
			}
			else
			{
				bitmapHandle = IntPtr.Zero;
			}
			update();

			if(old != IntPtr.Zero)
			{
				GdiHelper.DeleteObject(old);
			}
			if(this.HostedControl != null)
			{
				this.HostedControl.Invalidate();
			}
		}
	}

	public HostMode Placement
	{
		get
		{
			return placement;
		}
	}

	public int ZOrder
	{
		get
		{
			return zOrder;
		}
		set
		{
			if( zOrder == value )
				return;

			zOrder = value;
			update();
		}
	}

	public System.Windows.Forms.Control HostedControl
	{
		get
		{
			return hostedControl;
		}
		set
		{
			if(hostedControl == value)
			{
				return;
			}

			// Releasing the previous control: unhook its handlers and table entry, then undo its
			// native subclassing through reflection.
			if(hostedControl != null)
			{
				removeControlHandler(hostedControl);

				removeSubclassControl(hostedControl);
			}

			hostedControl = value;
			if(hostedControl != null)
			{
				if(takeControlSize)
				{
					this.controlSize = hostedControl.Size;
				}
			}
			else
			{
				this.controlSize = Size.Empty;
			}

			if(hostedControl != null)
			{
				// If another docker already holds the new control, that docker's size overrides
				// the one just taken. Setting its HostedControl to null makes it release the
				// control. For example, a control in docker A at 100x20 assigned to docker B gives
				// B a size of 100x20 and leaves A empty.
				if(controlTable.Contains(hostedControl))
				{
					ControlDocker item = controlTable[hostedControl] as ControlDocker;
					this.controlSize = item.ControlSize;
					item.HostedControl = null;
				}

				// The control follows this item's Visible flag and is undocked so that the host
				// can position it.
				hostedControl.Visible = this.visible;
				hostedControl.Dock = DockStyle.None;

				if(hostedControl is System.Windows.Forms.ToolBar)
				{
					System.Windows.Forms.ToolBar t = (System.Windows.Forms.ToolBar)hostedControl;
					t.Divider = false;
				}
			}
			update();

			// Handlers and the controlTable entry are added after update(), so they are the last
			// step.
			if(hostedControl != null)
			{
				installControlHandler(hostedControl);
			}
		}
	}

	public Size PreferredSize
	{
		get
		{
			return preferredSize;
		}
		set
		{
			if( preferredSize == value )
				return;

			preferredSize = value;
			update();
		}
	}

	public Size ControlSize
	{
		get
		{
			// While hosted outside design mode, every read replaces the stored size with the
			// host's answer to QueryControlWidth, which receives the stored size.
			if(this.LayoutHost != null && !this.DesignMode)
			{
				controlSize = this.LayoutHost.QueryControlWidth(this, controlSize);
			}

			return controlSize;
		}
		set
		{
			if( controlSize == value )
				return;

			controlSize = value;

			// A size set during designer initialisation sticks, because a HostedControl assigned
			// later in the same initialisation will not overwrite it.
			if(inInitEndInit)
			{
				takeControlSize = false;
			}
	
			if(this.LayoutHost != null)
			{
				this.LayoutHost.InformControlWidth(this, controlSize);
			}

			update();
		}
	}

	public int Order
	{
		get
		{
			return order;
		}
		set
		{
			if( order == value )
				return;

			order = value;
			update();
		}
	}

	public bool Anchored
	{
		get
		{
			// Same pattern as ControlSize: the host's answer replaces the stored anchoring flag on
			// each read.
			if(this.LayoutHost != null && !base.DesignMode)
			{
				anchored = this.LayoutHost.QueryControlIncludeVerticalMargins(this, anchored);
			}

			return anchored;
		}
		set
		{
			if( anchored == value )
				return;

			anchored = value;

			if(this.LayoutHost != null)
			{
				this.LayoutHost.InformControlIncludeVerticalMargins(this, anchored);
			}

			update();
		}
	}

	public bool Enabled
	{
		get
		{
			return enabled;
		}
		set
		{
			if( enabled == value )
				return;

			enabled = value;
			update();
		}
	}

	public event ItemChangedHandler BoundsChanged;

	internal event EventHandler ContentChanged;

	/// <summary>
	/// Raised for both size and location changes, since installControlHandler wires LocationChanged
	/// here too.
	/// </summary>
	private void Control_SizeChanged(object sender, EventArgs e)
	{
		if(this.ContentChanged != null)
		{
			this.ContentChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Handles disposal of the hosted control from elsewhere: forget it, clear the size and notify
	/// listeners.
	/// </summary>
	private void Control_Disposed(object sender, EventArgs e)
	{
		removeControlHandler((System.Windows.Forms.Control)sender);
		hostedControl = null;
		this.controlSize = Size.Empty;
		update();
	}

	private void installControlHandler(System.Windows.Forms.Control c)
	{
		hostedControl.SizeChanged += new EventHandler(Control_SizeChanged);
		hostedControl.LocationChanged += new EventHandler(Control_SizeChanged);
		hostedControl.VisibleChanged += new EventHandler(Control_VisibleChanged);
		hostedControl.Disposed += new EventHandler(Control_Disposed);
		controlTable[c] = this;
	}

	private void removeControlHandler(System.Windows.Forms.Control c)
	{
		hostedControl.SizeChanged -= new EventHandler(Control_SizeChanged);
		hostedControl.LocationChanged -= new EventHandler(Control_SizeChanged);
		hostedControl.VisibleChanged -= new EventHandler(Control_VisibleChanged);
		hostedControl.Disposed -= new EventHandler(Control_Disposed);
		if(controlTable.Contains(c))
		{
			controlTable.Remove(c);
		}
	}

	/// <summary>
	/// Keeps the hosted control's visibility equal to this item's flag, reverting any outside
	/// change. Events from a control other than the current one are ignored.
	/// </summary>
	private void Control_VisibleChanged(object sender, EventArgs e)
	{
		System.Windows.Forms.Control c = (System.Windows.Forms.Control)sender;
		if(c != hostedControl)
			return;

		if(c.Visible != this.visible)
		{
			hostedControl.VisibleChanged -= new EventHandler(Control_VisibleChanged);
			c.Visible = this.visible;
			hostedControl.VisibleChanged += new EventHandler(Control_VisibleChanged);
		}
	}

	/// <summary>
	/// Invokes the non-public Control.DetachFromNativeWindow through reflection. Any failure,
	/// including a method that cannot be found, is rethrown wrapped in an Exception.
	/// </summary>
	private void removeSubclassControl(System.Windows.Forms.Control c)
	{
		try
		{
			MethodInfo mi = typeof(System.Windows.Forms.Control).GetMethod("DetachFromNativeWindow", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );

			mi.Invoke(c, new object[0]);
		}
		catch(Exception ex)
		{
			throw new Exception("Unable to revert subclassed Toolbar Control via reflection.", ex);
		}

		c.BringToFront();
	}

	#region ISupportInitialize Members

	/// <summary>
	/// Between BeginInit and EndInit, ControlSize assignments clear takeControlSize.
	/// </summary>
	void ISupportInitialize.BeginInit()
	{
		inInitEndInit = true;
	}

	void ISupportInitialize.EndInit()
	{
		inInitEndInit = false;
		takeControlSize = true;
	}

	#endregion

	#region State

	internal event EventHandler StateChanged;

	/// <summary>
	/// The single notification point that every changing setter goes through.
	/// </summary>
	private void update()
	{
		if(this.StateChanged != null)
		{
			this.StateChanged(this, EventArgs.Empty);
		}
	}

	#endregion

	#region ImageSkinning

	/// <summary>
	/// Each getter copies the host's current value into its field. The setter then sees an equal
	/// value and returns early, so this refreshes the stored fields without calling Inform or
	/// raising StateChanged. Without a host, or in design mode, nothing changes.
	/// </summary>
	internal void RefreshLayout()
	{
		this.ControlSize = this.ControlSize;
		this.Anchored = this.Anchored;
	}

	internal IntPtr BitmapHandle
	{
		get
		{
			return this.bitmapHandle;
		}
	}

	#endregion

	#region internal 

	/// <summary>
	/// Lazily builds one flat single-button toolbar per instance, reused on later reads and
	/// disposed in Dispose. Its button click raises Click.
	/// </summary>
	internal System.Windows.Forms.Control GetToolBar
	{
		get
		{
			if(dropdownImageList == null)
			{
				Image im = System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(""));
				dropdownImageList = new System.Windows.Forms.ImageList();
				dropdownImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
				dropdownImageList.TransparentColor = System.Drawing.Color.White;
				// 12x12 images at 24-bit depth, with white treated as transparent.
				dropdownImageList.ImageSize = new System.Drawing.Size(12, 12);
				dropdownImageList.Images.Add(im);

			}

			if(dropdownControl == null)
			{
				dropdownControl = new System.Windows.Forms.ToolBar();
				dropdownControl.Divider = false;
				dropdownControl.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
				dropdownControl.Dock = DockStyle.None;
				dropdownControl.ShowToolTips = true;
				dropdownControl.ImageList = dropdownImageList;
				dropdownControl.Size = new System.Drawing.Size(20, 18);
				dropdownControl.ButtonSize = new System.Drawing.Size(14, 14);
				System.Windows.Forms.ToolBarButton button = new System.Windows.Forms.ToolBarButton();
				button.ToolTipText = "";
				button.ImageIndex = 0;
				dropdownControl.Buttons.Add(button);
				dropdownControl.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(Dropdown_ButtonClick);
			}

			return dropdownControl;
		}
	}

	private void Dropdown_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
	{
		if(this.Click != null)
		{
			this.Click(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Wraps the given rectangle in ControlBoundsEventArgs for BoundsChanged subscribers.
	/// </summary>
	internal void RaiseBoundsChanged(System.Drawing.Rectangle bounds)
	{
		if(BoundsChanged != null)
		{
			BoundsChanged(this, new ControlBoundsEventArgs(bounds));
		}
	}

	#endregion

	/// <summary>
	/// Keeps the hosts' Items collections in step: removes the item from the old host and adds it
	/// to the new one only if it is missing, so assigning the same host repeatedly never duplicates
	/// it. StateChanged is not raised.
	/// </summary>
	public LayoutContainer LayoutHost
	{
		get
		{
			return layoutHost;
		}
		set
		{
			if( layoutHost == value )
				return;

			if(layoutHost != null && layoutHost.Items.Contains(this))
			{
				layoutHost.Items.Remove(this);
			}

			layoutHost = value;

			if(layoutHost != null)
			{
				if(!layoutHost.Items.Contains(this))
				{
					layoutHost.Items.Add(this);
				}
			}
		}
	}
}

/// <summary>
/// Immutable carrier for a bounds rectangle.
/// </summary>
public class ControlBoundsEventArgs : System.EventArgs
{
	private System.Drawing.Rectangle rectangle;

	public ControlBoundsEventArgs(System.Drawing.Rectangle bounds)
	{
		rectangle = bounds;
	}

	public System.Drawing.Rectangle Bounds
	{
		get
		{
			return rectangle;
		}
	}
}

/// <summary>
/// Carries one colour in both RGB and HSB forms; the HSV property returns the HsbColor value.
/// </summary>
public class ColorChangedEventArgs : System.EventArgs
{
	private ColorConvert.RgbColor color;
	private ColorConvert.HsbColor hsv;

	public ColorChangedEventArgs(ColorConvert.RgbColor RGB,ColorConvert.HsbColor HSV)
	{
		color = RGB;
		hsv = HSV;
	}

	public ColorConvert.RgbColor RGB
	{
		get
		{
			return color;
		}
	}

	public ColorConvert.HsbColor HSV
	{
		get
		{
			return hsv;
		}
	}

}
