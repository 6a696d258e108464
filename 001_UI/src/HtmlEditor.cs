/*
 * Hosts an HTML document inside a Windows Forms control and exposes editing, formatting, clipboard
 * and loading operations over it. A DocumentHost is built by CreateDocumentHost from
 * OnHandleCreated, OnParentChanged or RecreateDocumentHost. HasDocument guards the members that
 * use the document. HTML or a URL supplied before the host exists is parked in mPassedInHtml or
 * mPassedInLocation and applied once the host is created. Formatting is read and changed either
 * through the document's named commands (QueryCommandValue and ExecCommand) or through numbered
 * commands sent by ExecuteOleCommand and queried by QueryStatus. Selection changes go through
 * RaiseSelectionChanged, which refreshes CurrentElement before notifying subscribers, and the
 * Forward methods replay input from elsewhere through this control's own handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Provides an HTML editor control
/// </summary>
[DesignerAttribute(typeof(HtmlEditor.HtmlEditorDesigner))]
[ComVisible(true)]
public partial class HtmlEditor : Control, IDisposable
{
	/// <summary>
	/// These private delegate fields back the custom event accessors below. Each Raise method
	/// checks its field for null before invoking it, so raising an event with no subscribers does
	/// nothing.
	/// </summary>
	private StringEventHandler contentChangedEventHandler;
	private CommandEventHandler commandExecutedEventHandler;
	private ContentChangedHandler statusChangedEventHandler;
	private EventHandler selectionChangedEventHandler;
	private EventHandler documentChangedEventHandler;
	private DirtyRangeHandler elementsChangedEventHandler;
	private DocumentMouseEventHandler mouseDownEventHandler;
	private DocumentMouseEventHandler mouseUpEventHandler;

	/// <summary>
	/// The EditorFont, ForeColor and BackColor setters store these values and then call
	/// UpdateDocumentStyle. ForeColor and BackColor hide the Control members of the same names.
	/// </summary>
	Font mFont = new Font("Arial", 10);
	Color mForeColor = Color.Black;
	Color mBackColor = Color.White;
	/// <summary>
	/// mDesignMode is this control's own editing switch. The code reads base.DesignMode separately
	/// whenever it needs the Windows Forms designer state.
	/// </summary>
	private bool mDesignMode = false;
	private BorderStyle mBorderStyle = BorderStyle.Fixed3D;
	private bool mAutoFocus = true;
	private bool mAutoUpdate = true;
	private bool mPreserveMarkup = true;
	private bool mSpellCheckEnabled = true;
	private bool mReadOnly = false;
	/// <summary>
	/// Set last in the constructor, so OnHandleCreated skips building the host while construction
	/// is still running.
	/// </summary>
	private bool mInitialized = false;
	private bool mAllowContextMenu = true;
	private bool mScriptsEnabled = true;

	/// <summary>
	/// Content requested before a host exists. WriteHtml and LoadFromUrl each set one of these and
	/// clear the other, so the later call wins. CreateDocumentHost applies whichever is nonempty
	/// and then clears both.
	/// </summary>
	string mPassedInLocation = "";
	string mPassedInHtml = "";

	private DocumentHost mHost = null;
	/// <summary>
	/// Set from mHost.a() in CreateDocumentHost and cleared along with the host. ExecuteOleCommand
	/// and the markup-pointer code cast it to COM interfaces.
	/// </summary>
	internal HtmlDom.IHtmlObject documentObject = null;
	private HtmlDom.HtmlElement mCurrentElement = null;
	private UndoRedoState mUndoRedo;
	private HtmlFormatter mFormatter = new HtmlFormatter();
	private TableEditor mTableEditor;
	private HtmlWindowMessageHandler mWindowHandler = null;

	private const int WM_SETFOCUS = 0x0007;
	private const int WM_KILLFOCUS = 0x0008;
	private const int WM_MOUSEACTIVATE = 0x0021;
	private const int WM_GETDLGCODE = 0x0087;
	private const int DLGC_WANTALLKEYS = 0x0004;

	#region Event Definitions 

	/// <summary>
	/// Content changed event definition
	/// </summary>
	public event StringEventHandler ContentChanged
	{
		add { contentChangedEventHandler += value; }
		remove { contentChangedEventHandler -= value; }
	}

	/// <summary>
	/// Command executed event definition
	/// </summary>
	public event CommandEventHandler CommandExecuted
	{
		add { commandExecutedEventHandler += value; }
		remove { commandExecutedEventHandler -= value; }
	}

	/// <summary>
	/// Status changed event definition
	/// </summary>
	public event ContentChangedHandler StatusChanged
	{
		add { statusChangedEventHandler += value; }
		remove { statusChangedEventHandler -= value; }
	}

	/// <summary>
	/// Selection changed event definition
	/// </summary>
	public event EventHandler SelectionChanged
	{
		add { selectionChangedEventHandler += value; }
		remove { selectionChangedEventHandler -= value; }
	}

	/// <summary>
	/// Document changed event definition
	/// </summary>
	public event EventHandler DocumentChanged
	{
		add { documentChangedEventHandler += value; }
		remove { documentChangedEventHandler -= value; }
	}

	/// <summary>
	/// Elements changed event definition
	/// </summary>
	public event DirtyRangeHandler ElementsChanged
	{
		add { elementsChangedEventHandler += value; }
		remove { elementsChangedEventHandler -= value; }
	}

	/// <summary>
	/// Is fired when a mouse button is pressed in the document
	/// </summary>
	public new event DocumentMouseEventHandler MouseDown
	{
		add { mouseDownEventHandler += value; }
		remove { mouseDownEventHandler -= value; }
	}

	/// <summary>
	/// Is fired when a mouse button is released in the document
	/// </summary>
	public new event DocumentMouseEventHandler MouseUp
	{
		add { mouseUpEventHandler += value; }
		remove { mouseUpEventHandler -= value; }
	}

	#endregion

	#region Constructor

	/// <summary>
	/// Constructor
	/// </summary>
	public HtmlEditor()
	{
		curstat = 0;

		this.SetStyle(ControlStyles.DoubleBuffer, true);
		
		// CreateControl runs while mInitialized is still false. If it creates the handle,
		// OnHandleCreated does not build the document host yet; OnParentChanged or a later handle
		// creation does.
		this.CreateControl();

		this.mUndoRedo = new UndoRedoState(this);
		this.mTableEditor = new TableEditor(this);

		this.mInitialized = true;
	}

	#endregion

	/// <summary>
	/// Only one window handler is attached at a time. Any earlier handler releases its handle
	/// before a new one is assigned to hwnd.
	/// </summary>
	internal void AttachHandleWindow(IntPtr hwnd)
	{
		if (mWindowHandler != null)
		{
			mWindowHandler.ReleaseHandle();
		}
		mWindowHandler = new HtmlWindowMessageHandler(this);
		mWindowHandler.AssignHandle(hwnd);
	}

	/// <summary>
	/// Does nothing when no handler is attached, and clears the field so a second call is also a
	/// no-op.
	/// </summary>
	internal void DetachHandleWindow()
	{
		if (mWindowHandler != null)
		{
			mWindowHandler.ReleaseHandle();
			mWindowHandler = null;
		}
	}

	/// <summary>
	/// Used by PreserveMarkup. The new host loads whatever was parked in mPassedInHtml or
	/// mPassedInLocation.
	/// </summary>
	private void RecreateDocumentHost()
	{
		DestroyDocumentHost();
		CreateDocumentHost();
	}

	/// <summary>
	/// Acts only when HasDocument is true. It drops the cached document object and current element
	/// together with the host.
	/// </summary>
	private void DestroyDocumentHost()
	{
		if (this.HasDocument)
		{
			mHost.Dispose();
			mHost = null;
			documentObject = null;
			mCurrentElement = null;
		}
	}

	private void CreateDocumentHost()
	{
		// Does nothing in the Windows Forms designer, or when a document already exists.
		if (base.DesignMode || this.HasDocument)
			return;

		// Reading Handle forces creation of the window handle before the host is constructed.
		if (!IsHandleCreated)
		{
			IntPtr handle = this.Handle;
		}

		mHost = new DocumentHost(this);
		// The host setup and mouse wiring run before documentObject is read. mHost.b is called
		// only for a visible control, matching what OnVisibleChanged does.
		mHost.emp();
		mHost.a(new DocumentMouseEventHandler(RaiseMouseDown));
		mHost.c(new DocumentMouseEventHandler(RaiseMouseUp));
		if (Visible)
			mHost.b();

		documentObject = mHost.a();
		if (mDesignMode)
			this.HtmlDocument.DesignMode = "On";

		// Content precedence is: a pending URL, then pending HTML, then DefaultContent in editing
		// mode, and otherwise a fixed URL held in an encoded string.
		if (mPassedInLocation != "")
			LoadFromUrl(mPassedInLocation);
		else if (mPassedInHtml != "")
			WriteHtml(mPassedInHtml);
		else if (mDesignMode)
			WriteHtml(DefaultContent);
		else
			LoadFromUrl(StringDecoder.a("ᓊᓋᓘᓞᓝᒣᓋᓕᓊᓗᓔ"));

		// Cleared so that a later recreate does not reload content that was already applied.
		mPassedInLocation = "";
		mPassedInHtml = "";

		if (mHost != null)
			mHost.a(this, EventArgs.Empty);
	}

	/// <summary>
	/// Shut down 
	/// </summary>
	/// <param name="disposing"></param>
	protected override void Dispose(bool disposing)
	{
		// The host is disposed only on the disposing path; finalization goes straight to the base.
		if (disposing)
		{
			// Releases only the IDispatch reference taken on the line below before the host is
			// disposed.
			IntPtr dispatch = Marshal.GetIDispatchForObject(this);
			Marshal.Release(dispatch);

			if (mHost != null)
				mHost.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Event raisers

	/// <summary>
	/// CurrentElement is refreshed first, so SelectionChanged handlers see the new element.
	/// UpdateCurrentElement may also raise DocumentChanged before this event fires.
	/// </summary>
	internal void RaiseSelectionChanged()
	{
		UpdateCurrentElement();

		if (selectionChangedEventHandler != null)
			selectionChangedEventHandler(this, EventArgs.Empty);
	}

	public void RaiseDocumentChanged()
	{
		if (documentChangedEventHandler != null)
			documentChangedEventHandler(this, EventArgs.Empty);
	}

	/// <summary>
	/// The sender argument is ignored; subscribers always receive this control as the sender.
	/// </summary>
	public void RaiseElementsChanged(object sender, HtmlDom.HtmlElement[] elements)
	{
		if (elementsChangedEventHandler != null)
			elementsChangedEventHandler(this, elements);
	}

	/// <summary>
	/// The host wires these handlers in CreateDocumentHost. Because MouseDown and MouseUp are
	/// declared with new, these methods raise only the document events. ForwardMouseDown raises the
	/// inherited Control.MouseDown instead, which is what code holding the editor typed as Control
	/// subscribes to.
	/// </summary>
	private void RaiseMouseDown(object sender, ElementBoundsEventArgs e)
	{
		if (mouseDownEventHandler != null)
			mouseDownEventHandler(this, e);
	}

	private void RaiseMouseUp(object sender, ElementBoundsEventArgs e)
	{
		if (mouseUpEventHandler != null)
			mouseUpEventHandler(this, e);
	}

	/// <summary>
	/// The text is wrapped in a LinkTarget for StringEventHandler subscribers.
	/// </summary>
	public void RaiseContentChanged(string text)
	{
		if (contentChangedEventHandler != null)
			contentChangedEventHandler(this, new LinkTarget(text));
	}

	public void RaiseCommandExecuted(TargetCancelEventArgs e)
	{
		if (commandExecutedEventHandler != null)
			commandExecutedEventHandler(this, e);
	}

	#endregion

	#region Properties

	public Font EditorFont
	{
		get { return mFont; }
		// There is no equality check, so every assignment calls UpdateDocumentStyle, as the
		// ForeColor and BackColor setters do.
		set
		{
			mFont = value;
			UpdateDocumentStyle();
		}
	}

	public new Color ForeColor
	{
		get { return mForeColor; }
		set
		{
			mForeColor = value;
			UpdateDocumentStyle();
		}
	}

	public new Color BackColor
	{
		get { return mBackColor; }
		set
		{
			mBackColor = value;
			UpdateDocumentStyle();
		}
	}

	public bool PreserveMarkup
	{
		get { return mPreserveMarkup; }
		set
		{
			// An unchanged value returns early, so assigning the same value never rebuilds the
			// host.
			if (mPreserveMarkup == value)
				return;

			mPreserveMarkup = value;

			// Rebuilding only matters when a host exists. Otherwise the pending markup or URL
			// waits until the host is created.
			if (this.HasDocument)
			{
				// Saves the current markup so the rebuilt host reloads it.
				mPassedInHtml = this.Html;
				this.Html = DefaultContent;
				RecreateDocumentHost();
			}
		}
	}

	public bool AutoUpdate
	{
		get { return mAutoUpdate; }
		set { mAutoUpdate = value; }
	}

	public BorderStyle BorderStyle
	{
		get{return mBorderStyle;} 
		set
		{
			if (value == mBorderStyle)
					return;
			
			// Invalidate repaints the border through OnPaint. The host is notified only when a
			// document exists.
			mBorderStyle = value;
			Invalidate();// Force redraw

			if (this.HasDocument == false)
				return;

			mHost.a(this, EventArgs.Empty);
		}
	}

	public new bool DesignMode
	{
		get { return mDesignMode; }
		// Turning this on replaces the document with DefaultContent, discarding its current
		// content; turning it off only changes the document's flag. Without a document the value
		// is only stored, and CreateDocumentHost applies it later.
		set
		{
			mDesignMode = value;
			if (this.HasDocument == false)
				return;

			mHost.a(this, EventArgs.Empty);
			if (mDesignMode)
			{
				this.HtmlDocument.DesignMode = "On";
				WriteHtml(DefaultContent);
				return;
			}
			this.HtmlDocument.DesignMode = "Off";
		}
	}

	public bool AllowContextMenu
	{
		get { return mAllowContextMenu; }
		set { mAllowContextMenu = value; }
	}

	public bool ScriptsEnabled
	{
		get { return mScriptsEnabled; }
		set { mScriptsEnabled = value; }
	}

	public bool AutoFocus
	{
		get { return mAutoFocus; }
		set { mAutoFocus = value; }
	}

	/// <summary>
	/// Returns the readystate of the document
	/// </summary>
	public DocumentReadyState ReadyState
	{
		get
		{
			// Maps the document's readyState string to the enum. A missing document, or any string
			// outside the five known values, yields Uninitialized.
			if (this.HasDocument == false || documentObject == null)
				return DocumentReadyState.Uninitialized;
			
			const string READYSTATE_UNINITIALIZED = "uninitialized";
			const string READYSTATE_LOADING       = "loading";
			const string READYSTATE_LOADED        = "loaded";
			const string READYSTATE_INTERACTIVE   = "interactive";
			const string READYSTATE_COMPLETE      = "complete";

			switch (this.HtmlDocument.ReadyState)
			{
				case READYSTATE_UNINITIALIZED:
					return DocumentReadyState.Uninitialized;
				case READYSTATE_LOADING:
					return DocumentReadyState.Loading;
				case READYSTATE_LOADED:
					return DocumentReadyState.Loaded;
				case READYSTATE_INTERACTIVE:
					return DocumentReadyState.Interactive;
				case READYSTATE_COMPLETE:
					return DocumentReadyState.Complete;
				
				default:
					break;
			}		
			return DocumentReadyState.Uninitialized;
		}
	}

	public string DefaultContent
	{
		// Encoded markup used as the starting content by the Html setter, the DesignMode setter,
		// PreserveMarkup and CreateDocumentHost.
		get
		{
			return StringDecoder.a("ᒥᓑᓝᓖᓕᒧᒥᓑᓎᓊᓍᒧᒥᒘᓑᓎᓊᓍᒧᒥᓋᓘᓍᓢᒧᒥᒘᓋᓘᓍᓢᒧᒥᒘᓑᓝᓖᓕᒧ");
		}
	}

	public HtmlDom.IHtmlDocument HtmlDocument
	{
		get
		{
			// Fetched from the host and cast on every read. It returns null when there is no host,
			// so callers that skip the HasDocument check get a null reference.
			if (this.HasDocument == false)
				return null;

			return (HtmlDom.IHtmlDocument)mHost.a();
		}
	}

	public HtmlDom.HtmlElement CurrentElement
	{
		get { return mCurrentElement; }
	}

	public UndoRedoState UndoManager
	{
		get { return mUndoRedo; }
	}

	public TableEditor CommandHandler
	{
		get { return mTableEditor; }
	}

	#endregion

	#region Public Command States

	/// <summary>
	/// Gets or sets a value indicating whether the selection is bold
	/// </summary>
	public bool IsBold
	{
		get
		{
			// A query that throws, or a value Convert.ToBoolean cannot convert, reads as false.
			// IsItalic and IsUnderlined behave the same way.
			if (this.HasDocument == false)
				return false;

			try
			{
				return Convert.ToBoolean(HtmlDocument.QueryCommandValue("Bold"));
			}
			catch { return false;}
		}
		set
		{
			// Runs the command only when the queried state differs from the requested one, so
			// setting true twice issues a single command. IsItalic and IsUnderlined follow the
			// same pattern.
			if (this.HasDocument == false)
				return;

			if (value != IsBold)
				HtmlDocument.ExecCommand("Bold", false, null);
		}
	}
	
	/// <summary>
	/// Gets or sets a value indicating whether the selection is italic
	/// </summary>
	public bool IsItalic
	{
		get
		{
			if (this.HasDocument == false)
				return false;

			try
			{
				return Convert.ToBoolean(HtmlDocument.QueryCommandValue("Italic"));
			}
			catch { return false;}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (value != IsItalic)
				HtmlDocument.ExecCommand("Italic", false, null);
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether the selection is underlined
	/// </summary>
	public bool IsUnderlined
	{
		get
		{
			if (this.HasDocument == false)
				return false;

			try
			{
				return Convert.ToBoolean(HtmlDocument.QueryCommandValue("Underline"));
			}
			catch { return false;}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (value != IsUnderlined)
				HtmlDocument.ExecCommand("Underline", false, null);
		}
	}

	public Color QueryForeColor
	{
		get
		{
			if (this.HasDocument == false)
				return Color.Empty;

			// The query runs outside the try. A null result makes ToString throw inside the try,
			// and an unparsable color string makes FromHtml throw; both cases return Color.Empty.
			object colorValue = HtmlDocument.QueryCommandValue(StringDecoder.a("ᒫᓊᓌᓔᒬᓘᓕᓘᓛ"));
			try
			{
				return ColorTranslator.FromHtml(colorValue.ToString());
			}
			catch
			{
				return Color.Empty;
			}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			// Sends the color packed by ToRGB under the command ID that CanApplyForeColor checks.
			// It then reports the current element, which may be null, through ElementsChanged.
			ExecuteOleCommand(51, ToRGB(value), false, true);
			HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[1];
			elements[0] = CurrentElement;
			RaiseElementsChanged(this, elements);
		}
	}

	public Color QueryBackColor
	{
		get
		{
			if (this.HasDocument == false)
				return Color.Empty;

			object colorValue = HtmlDocument.QueryCommandValue(StringDecoder.a("ᒯᓘᓛᓎᒬᓘᓕᓘᓛ"));
			try
			{
				return ColorTranslator.FromHtml(colorValue.ToString());
			}
			catch
			{
				return Color.Empty;
			}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			// Same pattern as the QueryForeColor setter, using the command ID that
			// CanApplyBackColor checks.
			ExecuteOleCommand(55, ToRGB(value), false, true);
			HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[1];
			elements[0] = CurrentElement;
			RaiseElementsChanged(this, elements);
		}
	}

	/// <summary>
	/// Gets or sets the font of the current selection
	/// </summary>
	public Font QueryFont
	{
		get
		{
			if (this.HasDocument == false)
				return null;

			if (documentObject == null)
				return null;

			try
			{
				// The style comes from three separate command queries, so one read of QueryFont
				// costs several calls to the document.
				FontStyle styles = FontStyle.Regular;
				if(this.IsBold)
					styles |= FontStyle.Bold;
				if (this.IsItalic)
					styles |= FontStyle.Italic;
				if (this.IsUnderlined)
					styles |= FontStyle.Underline;
		
				// Maps HTML sizes 1 to 7 back to points, and values outside that range keep 8.
				// Combined with ConvertToHTMLFontSize, 11pt is written as size 3 and read back as
				// 12pt. A DBNull size makes Convert.ToInt32 throw, so the getter returns null.
				int htmlSize = 8;
				switch (Convert.ToInt32(HtmlDocument.QueryCommandValue("FontSize")))
				{
					case 1: htmlSize = 8; break;
					case 2: htmlSize = 10; break;
					case 3: htmlSize = 12; break;
					case 4: htmlSize = 18; break;
					case 5: htmlSize = 24; break;
					case 6: htmlSize = 36; break;
					case 7: htmlSize = 48; break;
				}

				string fontFaceString = HtmlDocument.QueryCommandValue("FontName").ToString();
				return new Font(fontFaceString, htmlSize, styles);
			}
			catch
			{
				return null;
			}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (documentObject == null)
				return;

			try
			{
				// Name and size are sent first, then the three styles through their property
				// setters, which toggle only what differs. Any exception ends the sequence
				// silently, possibly after some commands have already applied.
				HtmlDocument.ExecCommand("FontName", false, value.Name);
				HtmlDocument.ExecCommand("FontSize", false, ConvertToHTMLFontSize(value.SizeInPoints));

				IsBold = value.Bold;
				IsItalic = value.Italic;
				IsUnderlined = value.Underline;

				HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[1];
				elements[0] = CurrentElement;
				RaiseElementsChanged(this, elements);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Gets or sets the font face name of the current selection.
	/// </summary>
	public string QueryFontName
	{
		get
		{
			// Returned when there is no document, when the query yields null, or when it throws.
			string sNoFont = StringDecoder.a("ᒽᓒᓖᓎᓜᒉᒷᓎᓠᒉᒻᓘᓖᓊᓗ");

			if (this.HasDocument == false)
				return sNoFont;

			if (documentObject == null)
				return sNoFont;

			try
			{
				object fontNameProperty = HtmlDocument.QueryCommandValue("FontName");
				if (fontNameProperty == null)
					return sNoFont;
				return fontNameProperty.ToString();
			}
			catch
			{
				return sNoFont;
			}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (documentObject == null)
				return;

			try
			{
				HtmlDocument.ExecCommand("FontName", false, value);
				HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[1];
				elements[0] = CurrentElement;
				RaiseElementsChanged(this, elements);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Gets or sets the font size of the current selection.
	/// </summary>
	public int QueryFontSize
	{
		get
		{
			// Falls back to HTML size 2 when there is no document, the result is DBNull, or any
			// exception occurs. The setter also takes an HTML size, not points.
			int en = 2;
			if (this.HasDocument == false)
				return en;

			if (documentObject == null)
				return en;

			try
			{
				object fontsizeProperty = HtmlDocument.QueryCommandValue("FontSize");
				if (fontsizeProperty is DBNull)
					return en;

				return Convert.ToInt32(fontsizeProperty);
			}
			catch
			{
				return (2);
			}
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (documentObject == null)
				return;

			try
			{
				HtmlDocument.ExecCommand("FontSize", false, value);
				HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[1];
				elements[0] = CurrentElement;
				RaiseElementsChanged(this, elements);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Gets or sets the horizontal alignment of the current selection.
	/// </summary>
	public HorizontalAlignment QueryAlignment
	{
		get
		{
			if (this.HasDocument == false)
				return HorizontalAlignment.Left;

			// Right is tested before Center, and any other state reads as Left.
			if (Convert.ToBoolean(HtmlDocument.QueryCommandValue("JustifyRight")))
				return HorizontalAlignment.Right;

			if (Convert.ToBoolean(HtmlDocument.QueryCommandValue("JustifyCenter")))
				return HorizontalAlignment.Center;

			return HorizontalAlignment.Left;
		}
		set
		{
			if (this.HasDocument == false)
				return;

			switch (value)
			{
				// Left uses an encoded command name, while Center and Right use plain names.
				case HorizontalAlignment.Left:
					HtmlDocument.ExecCommand(StringDecoder.a("ᒳᓞᓜᓝᓒᓏᓢᒵᓎᓏᓝ"), false, null);
					break;
				case HorizontalAlignment.Center:
					HtmlDocument.ExecCommand("JustifyCenter", false, null);
					break;
				case HorizontalAlignment.Right:
					HtmlDocument.ExecCommand("JustifyRight", false, null);
					break;
			}
		}
	}

	public bool IsUnorderedList
	{
		get
		{
			if (this.HasDocument == false)
				return false;

			// Unlike the bold and italic getters, exceptions from this query are not caught.
			// IsOrderedList behaves the same way.
			return Convert.ToBoolean(HtmlDocument.QueryCommandValue(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒸᓛᓍᓎᓛᓎᓍᒵᓒᓜᓝ")));
		}
		set
		{
			if (this.HasDocument == false)
				return;

			// Toggles only when the current state differs from the requested value, as IsBold
			// does.
			if (IsUnorderedList != value)
				HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒸᓛᓍᓎᓛᓎᓍᒵᓒᓜᓝ"), false, null);
		}
	}

	public bool IsOrderedList
	{
		get
		{
			if (this.HasDocument == false)
				return false;

			return Convert.ToBoolean(HtmlDocument.QueryCommandValue(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒾᓗᓘᓛᓍᓎᓛᓎᓍᒵᓒᓜᓝ")));
		}
		set
		{
			if (this.HasDocument == false)
				return;

			if (IsOrderedList != value)
				HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒾᓗᓘᓛᓍᓎᓛᓎᓍᒵᓒᓜᓝ"), false, null);
		}
	}

	public bool CanIndent
	{
		// Each Can property passes a numbered command ID to IsCommandEnabled. CanApplyForeColor
		// and CanApplyBackColor use the same IDs that the color setters execute.
		get { return IsCommandEnabled(18); }
	}

	public bool CanOutdent
	{
		get { return IsCommandEnabled(19); }
	}

	public bool CanApplyBackColor
	{
		get { return IsCommandEnabled(55); }
	}

	public bool CanApplyForeColor
	{
		get { return IsCommandEnabled(51); }
	}

	public bool CanUndo
	{
		get { return IsCommandEnabled(16); }
	}

	public bool CanUndoAny
	{
		get { return CanUndo; }
	}

	public bool CanDelete
	{
		get { return IsCommandEnabled(26); }
	}

	public bool CanFormatBlock
	{
		get { return IsCommandEnabled(52); }
	}

	public bool CanPaste
	{
		get { return IsCommandEnabled(56); }
	}

	public bool CanSelectAll
	{
		get { return IsCommandEnabled(63); }
	}

	public bool CanFindText
	{
		get { return IsCommandEnabled(2184); }
	}

	public bool CanReplaceText
	{
		get { return IsCommandEnabled(2185); }
	}

	public bool CanInsertLink
	{
		get { return IsCommandEnabled(2186); }
	}

	public bool CanInsertImage
	{
		get { return IsCommandEnabled(2187); }
	}

	/// <summary>
	/// Determines whether it's okay to justify the text in the specified align.
	/// </summary>
	/// <param name="align">The align.</param>
	/// <returns>
	/// 	<c>true</c> if it's okay to justify the text in the specified align; otherwise, <c>false</c>.
	/// </returns>
	[Browsable(false)]
	public bool CanApplyAlignment(HorizontalAlignment align)
	{
		// Any value other than the three HorizontalAlignment members returns false.
		switch (align)
		{
			case HorizontalAlignment.Left:
				return IsCommandEnabled(59);
			case HorizontalAlignment.Center:
				return IsCommandEnabled(57);
			case HorizontalAlignment.Right:
				return IsCommandEnabled(60);
			default:
				return false;
		}
	}

	public bool CanInsertTable
	{
		get { return IsCommandEnabled(2114); }
	}

	public bool CanEditSource
	{
		get { return IsSourceEditEnabled; }
	}

	public bool IsSourceEditEnabled
	{
		get { return IsCommandEnabled(2150); }
	}

	public bool SpellCheckEnabled
	{
		get { return mSpellCheckEnabled; }
		set
		{
			// The flag is stored first and then sent as the command argument, but only when a
			// document exists.
			mSpellCheckEnabled = value;
			if (this.HasDocument == false)
				return;

			if (documentObject == null)
				return;

			ExecuteOleCommand(2328, mSpellCheckEnabled, false, false);
		}
	}

	public bool ReadOnly
	{
		get { return mReadOnly; }
	}

	/// <summary>
	/// Gets the formatted document markup or sets the document markup
	/// </summary>
	public string Html
	{
		get
		{
			string html;
			// Passes the root element's OuterHTML through mFormatter.a into a StringWriter and
			// returns what was written. Without a document the result is an empty string.
			if (this.HasDocument)
			{
				using (StringWriter writer = new StringWriter())
				{
					mFormatter.a(HtmlDocument.DocumentElement.OuterHTML, writer);
					html = writer.ToString();
				}
			}
			else
			{
				return "";
			}
			return html;
		}
		set
		{
			try
			{
				// Null or empty input becomes DefaultContent. Without a document WriteHtml only
				// parks the markup, and any exception is swallowed.
				if (value == null || value == "")
					WriteHtml(DefaultContent);
				else
					WriteHtml(value);
			}
			catch
			{
			}
		}
	}

	#endregion

	#region Public Methods

	public Image RenderToImage(Rectangle bounds)
	{
		if (this.HasDocument == false)
			return null;

		// Setting Bounds resizes the control to the requested rectangle before drawing. The body
		// is then drawn into a 32-bit bitmap of the same size, and a nonzero DrawToDC result
		// returns null.
		this.Bounds = bounds;
		HtmlDom.IHtmlBodyElement body = (HtmlDom.IHtmlBodyElement)HtmlDocument.Body;
		// The Bitmap is disposed on failure. The device context is released after drawing.
		Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppRgb);
		int result;
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			IntPtr hdc = graphics.GetHdc();
			try
			{
				result = body.DrawToDC(hdc);
			}
			finally
			{
				graphics.ReleaseHdc(hdc);
			}
		}
		if (result == 0)
			return bitmap;

		bitmap.Dispose();
		return null;
	}

	public void RemoveFormatting()
	{
		// Without a document HtmlDocument is null, and the resulting exception is swallowed along
		// with any command failure.
		try
		{
			HtmlDocument.ExecCommand(StringDecoder.a("ᒻᓎᓖᓘᓟᓎᒯᓘᓛᓖᓊᓝ"), false, null);
		}
		catch
		{
		}
	}

	public bool PasteWithPrompt()
	{
		try
		{
			// useUI is true here. On an exception a message box is shown and false is returned.
			// PasteText uses the same command name with the text as the value.
			return HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒲᓖᓊᓐᓎ"), true, null);
		}
		catch
		{
			MessageBox.Show(this, StringDecoder.a("ᒽᓑᓎᒉᓒᓖᓊᓐᓎᒉᓏᓒᓕᓎᒉᓠᓊᓜᒉᓒᓗᓟᓊᓕᓒᓍᒗ"));
			return false;
		}
	}

	public bool CopySelection()
	{
		try
		{
			// Any exception becomes false, and PrintDocument below does the same.
			return HtmlDocument.ExecCommand(StringDecoder.a("ᒬᓛᓎᓊᓝᓎᒵᓒᓗᓔ"), true, null);
		}
		catch
		{
			return false;
		}
	}

	public bool PrintDocument()
	{
		try
		{
			return HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒱᓘᓛᓒᓣᓘᓗᓝᓊᓕᒻᓞᓕᓎ"), true, null);
		}
		catch
		{
			return false;
		}
	}

	public bool PasteText(string text)
	{
		try
		{
			return HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓜᓎᓛᓝᒲᓖᓊᓐᓎ"), true, text);
		}
		catch
		{
			MessageBox.Show(this, StringDecoder.a("ᒽᓑᓎᒉᓒᓖᓊᓐᓎᒉᓏᓒᓕᓎᒉᓠᓊᓜᒉᓒᓗᓟᓊᓕᓒᓍᒗ"));
			return false;
		}
	}

	/// <summary>
	/// Select all in the document.
	/// </summary>
	/// <returns>Whether or not the command succeeded.</returns>
	public bool SelectAll()
	{
		if (this.HasDocument == false)
			return false;

		// Numbered commands go through ExecuteOleCommand, which reports success only for a zero
		// HRESULT.
		return ExecuteOleCommand(31, null, false, true);
	}

	/// <summary>
	/// Writes the given HTML string into the document.
	/// </summary>
	/// <param name="html"></param>
	public void WriteHtml(string html)
	{
		// With no host, the markup is parked for CreateDocumentHost and any parked URL is dropped.
		if (this.HasDocument == false)
		{
			mPassedInLocation = "";
			mPassedInHtml = html;
			return;
		}

		// The document is first loaded from a fixed encoded URL, then opened with "replace",
		// written and closed, so the given markup becomes the document content.
		LoadUrl(StringDecoder.a("ᓊᓋᓘᓞᓝᒣᓋᓕᓊᓗᓔ"));
		HtmlDom.HtmlServiceProvider document = HtmlDocument;
		document.Open("", "replace", null, null);
		document.Write(html);
		document.Close();

		if (!mAutoUpdate)
			FinishDocumentLoad();
	}

	/// <summary>
	/// Loads the document from the given url.
	/// </summary>
	/// <param name="url"></param>
	public void LoadFromUrl(string url)
	{
		if (this.HasDocument == false)
		{
			// A URL given before the host exists is parked and replaces any parked HTML.
			mPassedInLocation = url;
			mPassedInHtml = "";
			return;
		}

		mHost.a(false);
		LoadUrl(url);

		if (!mAutoUpdate)
			FinishDocumentLoad();

		// After loading, focus goes to the deepest active control of the containing form, found by
		// FindActiveControl.
		if (FindForm() != null)
		{
			Control activeControl = FindActiveControl(FindForm());
			if (activeControl != null)
				activeControl.Focus();
		}
	}

	/// <summary>
	/// Copy to clipboard in the document.
	/// </summary>
	/// <returns>Whether or not the command succeeded.</returns>
	public bool CopyToClipboard()
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(15, null, false, true);
	}

	/// <summary>
	/// Paste in the document
	/// </summary>
	/// <returns>Whether or not the command succeeded.</returns>
	public bool PasteFromClipboard()
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(26, null, false, true);
	}

	/// <summary>
	/// Cut in the document
	/// </summary>
	/// <returns>Whether or not the command succeeded.</returns>
	public bool CutToClipboard()
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(16, null, false, true);
	}

	/// <summary>
	/// Delete the current selection in the document.
	/// </summary>
	/// <returns>Whether or not the command succeeded.</returns>
	public bool DeleteSelection()
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(17, null, false, true);
	}

	public bool ExecuteNamedCommand(string url)
	{
		return ExecuteNamedCommand(url, true);
	}

	public bool ExecuteDefaultCommand()
	{
		return this.ExecuteNamedCommand((string)null);
	}

	/// <summary>
	/// The URL is the command argument. ExecuteDefaultCommand passes null, and the one-argument
	/// overload shows UI.
	/// </summary>
	public bool ExecuteNamedCommand(string url, bool useUI)
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(71, url, useUI, true);
	}

	public bool ShowFindDialog()
	{
		if (this.HasDocument == false)
			return false;

		return ExecuteOleCommand(2230, null, false, true);
	}

	public void ShowInsertHtmlDialog()
	{
		if (this.HasDocument == false)
			return;

		// Markup is inserted only when the dialog returns OK, and BuildHtml's output goes through
		// InsertHtml at the current selection.
		GridSettingsForm settingsForm = new GridSettingsForm();
		if (settingsForm.ShowDialog(this) == DialogResult.OK)
		{
			this.InsertHtml(settingsForm.BuildHtml());
		}
	}

	public bool IncreaseFontSize()
	{
		if (this.HasDocument == false)
			return false;

		return HtmlDocument.ExecCommand(StringDecoder.a("ᒲᓗᓍᓎᓗᓝ"), false, null);
	}

	public bool DecreaseFontSize()
	{
		if (this.HasDocument == false)
			return false;

		return HtmlDocument.ExecCommand(StringDecoder.a("ᒸᓞᓝᓍᓎᓗᓝ"), false, null);
	}

	/// <summary>
	/// Insert a string of HTML in the document.
	/// </summary>
	/// <param name="htmlToInsert"></param>
	public void InsertHtml(string htmlToInsert)
	{
		// The selection yields either a text range, which pastes the HTML in place, or a control
		// range of selected elements. Any other kind of range inserts nothing, and no HasDocument
		// check is made.
		object SelectionObject = HtmlDocument.Selection.CreateRange();
		HtmlDom.IHtmlTextRange SelectionTextRange = SelectionObject as HtmlDom.IHtmlTextRange;
		if (SelectionTextRange != null)
		{
			SelectionTextRange.PasteHTML(htmlToInsert);
			return;
		} 

		HtmlDom.IHtmlElementCollection SelectionControlRange = SelectionObject as HtmlDom.IHtmlElementCollection;
		if (SelectionControlRange != null) 
		{
			HtmlDom.IMarkupServicesEx markupServices = (HtmlDom.IMarkupServicesEx)documentObject;
			// Create Pointer from the start of the first element in the control range
			HtmlDom.IMarkupPointer MyPointer;
			markupServices.CreateMarkupPointer(out MyPointer);
			// A pointer placed next to the first selected element gives the element that contains
			// it. That scope is read before Delete removes the selection, and the HTML is inserted
			// at the start of that element.
			MyPointer.MoveAdjacentToElement(SelectionControlRange.Item(0), 0);
			
			// Get element into which we will insert the HTML
			HtmlDom.HtmlElement MyElement;
			MyPointer.CurrentScope(out MyElement);
			
			// Delete the control element first
			this.HtmlDocument.ExecCommand("Delete", false, null);
			
			// Actually insert the HTML string
			MyElement.InsertAdjacentHTML("AfterBegin", htmlToInsert);
		}
	}

	public void ClearDocument()
	{
		// Runs the unordered numbered command with no path and with UI.
		NavigateDocument(false);
	}

	public void NavigateDocument(bool ordered)
	{
		NavigateDocument(ordered, "", true);
	}

	public void NavigateDocument(bool ordered, string path)
	{
		NavigateDocument(ordered, path, true);
	}

	public void NavigateDocument(bool ordered, string path, bool useUI)
	{
		if (this.HasDocument == false)
			return;

		object option;
		// An empty or nonexistent path becomes null, so the command runs without an argument; only
		// a file that exists is passed.
		if (path == string.Empty)
			option = null; //don't pass in a path
		else if (!File.Exists(path))
			option = null; //the path doesn't exist - pass in null
		else
			option = path; //ok, the path really exists

		// ordered chooses between the two numbered commands.
		if (ordered)
		{
			ExecuteOleCommand(2003, option, useUI, true);
			return;
		}
		ExecuteOleCommand(27, option, useUI, true);
	}

	#endregion

	#region Protected Methods

	/// <summary>
	/// Grab key commands
	/// </summary>
	/// <param name="e"></param>
	protected override void OnKeyDown(KeyEventArgs e)
	{
		base.OnKeyDown(e);

		// Only Ctrl combinations are handled, after the base handlers have run. ForwardKeyDown
		// sends a plain Tab, which has no Control modifier and so stops here.
		if (e.Control == true)
		{
			HandleKeyCommand(e.KeyCode);
			return;
		}
	}

	/// <summary>
	/// Gets the Win32 windows messages.
	/// </summary>
	/// <param name="m"></param>
	protected override void WndProc( ref Message m) 
	{
		// Answering WM_GETDLGCODE with DLGC_WANTALLKEYS, without calling base, keeps dialog keys
		// such as Tab and the arrows in this control instead of letting the form use them for
		// navigation.
		if (m.Msg == WM_GETDLGCODE)
		{
			m.Result = (IntPtr) DLGC_WANTALLKEYS;
			return;
		}
		
		// A mouse activation focuses the control before default processing runs.
		if ( m.Msg == WM_MOUSEACTIVATE)
		{
			Focus();
		}

		base.WndProc(ref m);

		// After base processing, gaining focus calls mHost.e and then mHost.d, while losing focus
		// calls only mHost.e.
		if (mHost != null)
		{
			if (m.Msg == WM_SETFOCUS)
			{
				mHost.e();
				mHost.d();
				return;
			}
			if (m.Msg == WM_KILLFOCUS)
				mHost.e();
		}
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		// The mInitialized check skips host creation during the constructor's own CreateControl
		// call.
		if (mInitialized)
			CreateDocumentHost();
		base.OnHandleCreated(e);
	}

	protected override void OnVisibleChanged(EventArgs e)
	{
		base.OnVisibleChanged (e);
		// Visibility is mirrored to the host: b when shown and c when hidden. This is the same b
		// call that CreateDocumentHost makes for a visible control.
		if (this.HasDocument)
		{
			if (this.Visible)
			{
				mHost.b();
				return;
			}
			mHost.c();
		}
	}

	/// <summary>
	/// Shut down 
	/// </summary>
	/// <param name="e"></param>
	protected override void OnHandleDestroyed(EventArgs e)
	{
		// The host is torn down together with the window handle. A new host is built by
		// OnHandleCreated or OnParentChanged and loads only content that is still parked.
		DestroyDocumentHost();
		base.OnHandleDestroyed (e);
	}

	protected override void OnParentChanged(EventArgs e)
	{
		// Tries to build the host when the control is reparented. CreateDocumentHost itself
		// returns early in the designer or when a document already exists.
		if (mHost == null)
			CreateDocumentHost();

		base.OnParentChanged(e);
	}

	/// <summary>
	/// Resizes thyself.
	/// </summary>
	/// <param name="e"></param>
	protected override void OnResize(EventArgs e)
	{
		base.OnResize (e);
		Invalidate(); // resets the new borders correctly
	}

	protected override void OnPaint(PaintEventArgs pevent)
	{
		Rectangle myBorderRectangle= Rectangle.Empty;

		// The border rectangle is one pixel narrower so its right edge stays inside the client
		// area. A width of 1 or less uses the client rectangle as it is.
		if (ClientRectangle.Width - 1 > 0)
		{
			myBorderRectangle =  new Rectangle(ClientRectangle.X, ClientRectangle.Top, ClientRectangle.Width-1, ClientRectangle.Height);
		}

		else 
			myBorderRectangle =  ClientRectangle;

		if (mBorderStyle == BorderStyle.Fixed3D)
		{
			ControlPaint.DrawBorder3D(
				pevent.Graphics,
				myBorderRectangle,
				Border3DStyle.Sunken,
				Border3DSide.All
				);
		}

		else if (mBorderStyle == BorderStyle.FixedSingle)
			ControlPaint.DrawBorder(
				pevent.Graphics ,
				myBorderRectangle,
				Color.Black,
				ButtonBorderStyle.Solid
				);

		// In the Windows Forms designer, where no host is built, the interior is filled white. It
		// is inset by 2 pixels on each side when a border is drawn and there is room for the
		// inset.
		if (base.DesignMode)
		{
			if (mBorderStyle != BorderStyle.None)
			{
				if (myBorderRectangle.X +2 <= myBorderRectangle.Right && 
					myBorderRectangle.Y + 2 < myBorderRectangle.Bottom)
					myBorderRectangle.Inflate(-2,-2);
			}
			pevent.Graphics.FillRectangle(Brushes.White, myBorderRectangle);
		}

		base.OnPaint (pevent);
	}

	#endregion

	private void LoadUrl(string url)
	{
		// Loads through the document's moniker loader. A URL moniker and a bind context are
		// created through GdiHelper, passed to Load, and then released. A document must exist,
		// since HtmlDocument is cast directly.
		IMonikerLoader loader = (IMonikerLoader)HtmlDocument;
		UCOMIMoniker moniker = null;
		GdiHelper.CreateURLMoniker((UCOMIMoniker)null, url, ref moniker);
		UCOMIBindCtx bindContext = null;
		GdiHelper.CreateBindCtx(0, ref bindContext);
		loader.Load(0, moniker, bindContext, 0);

		if (bindContext != null)
			Marshal.ReleaseComObject(bindContext);

		if (moniker != null)
			Marshal.ReleaseComObject(moniker);
	}

	/// <summary>
	/// Determines the element at the current selection and raises
	/// the document changed event if it differs from the previous one.
	/// </summary>
	public bool UpdateCurrentElement()
	{
		if (this.HasDocument == false)
			return false;

		// For a text selection the element is the scope at the caret position, not at the start of
		// the range. For a control selection it is the first selected element.
		HtmlDom.HtmlElement previousElement = mCurrentElement;
		mCurrentElement = null;

		object selectionObject = HtmlDocument.Selection.CreateRange();
		HtmlDom.IHtmlTextRange textRange = selectionObject as HtmlDom.IHtmlTextRange;
		if (textRange != null)
		{
			HtmlDom.HtmlDocument document = (HtmlDom.HtmlDocument)documentObject;
			HtmlDom.IMarkupServicesEx markupServices = (HtmlDom.IMarkupServicesEx)documentObject;
			HtmlDom.Caret caret;
			document.GetCaret(out caret);
			HtmlDom.IMarkupPointer pointer;
			markupServices.CreateMarkupPointer(out pointer);
			caret.MoveMarkupPointerToCaret(pointer);
			pointer.CurrentScope(out mCurrentElement);
		}
		else
		{
			HtmlDom.IHtmlElementCollection controlRange = selectionObject as HtmlDom.IHtmlElementCollection;
			mCurrentElement = controlRange.Item(0);
		}

		// The comparison is by reference. A change raises DocumentChanged and returns true.
		if ((object)previousElement != (object)mCurrentElement)
		{
			RaiseDocumentChanged();
			return true;
		}
		return false;
	}

	#region Utility 

	private static uint ToRGB(Color color)
	{
		// Packs red into the low byte, then green, then blue: (255, 128, 0) gives 255 + 128 * 256
		// = 33023.
		return (uint) color.R + ((uint) color.G * 256) + ((uint) color.B * 65536);
	}
		
	private int ConvertToHTMLFontSize(float size)
	{
		// Each point size maps to the smallest HTML size whose point value in QueryFont is not
		// below it: 9pt gives 2, 14pt gives 4, and anything above 36pt gives 7.
		if (size <= 8)
			return 1;
		if (size <= 10)
			return 2;
		if (size <= 12)
			return 3;
		if (size <= 18)
			return 4;
		if (size <= 24)
			return 5;
		if (size <= 36)
			return 6;

		return 7;
	}

	private Control FindActiveControl(Control parent)
	{
		// Follows ActiveControl links down through nested forms and container controls and returns
		// the deepest one. A control with no active child is returned itself.
		if ((parent is Form) && ((Form)parent).ActiveControl != null)
		{
			return FindActiveControl(((Form)parent).ActiveControl);
		}
		else
		{
			if ((parent is ContainerControl) && ((ContainerControl)parent).ActiveControl != null) 
			{
				return FindActiveControl(((ContainerControl)parent).ActiveControl);
			}
			else
			{
				return parent;
			}
		}
	}

	/// <summary>
	/// Executes the given command with the given parameter on the document.
	/// </summary>
	/// <param name="nCmdID"></param>
	/// <param name="param"></param>
	/// <param name="useUI"></param>
	/// <param name="throwFailCodeException"></param>
	/// <returns></returns>
	public bool ExecuteOleCommand(
		int nCmdID,
		object param,
		bool useUI,
		bool throwFailCodeException)
	{
		// Returns false without a document. Otherwise it sends nCmdID in a command group whose
		// GUID is held in an encoded string, through ICommandTarget.Exec, with param as the single
		// input. The execution option is 1 when useUI is true and 2 otherwise, and only an HRESULT
		// of zero counts as success.
		if (this.documentObject == null)
			return false;

		ICommandTarget ct = (ICommandTarget)this.documentObject;
		if (ct == null)
			throw new Exception(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᒬᒸᒶᒉᓌᓘᓖᓖᓊᓗᓍᒉᓝᓊᓛᓐᓎᓝ"));

		Guid cgid = new Guid(StringDecoder.a("ᒭᒮᒝᒫᒪᒢᒙᒙᒖᒞᒢᒬᒪᒖᒚᒚᒬᒯᒖᒢᒞᒢᒛᒖᒝᒝᒝᒞᒞᒜᒞᒝᒙᒙᒙᒙ"));
		
		object[] pvaOut = null;
		object[] pvaIn = new object[1] {param};
		int hr = ct.Exec(ref cgid, nCmdID, useUI ? 1 : 2, pvaIn, pvaOut);

		return hr == 0;
	}

	/// <summary>
	/// Finds the status of a particular command for the current document.
	/// </summary>
	/// <param name="nCmdID"></param>
	/// <returns></returns>
	private CommandStatus QueryStatus(
		int nCmdID)
	{
		// Asks about one command in the same command group that ExecuteOleCommand uses.
		ICommandTarget ct = (ICommandTarget)this.HtmlDocument;
		if (ct == null)
			throw new Exception(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᒬᒸᒶᒉᓌᓘᓖᓖᓊᓗᓍᒉᓝᓊᓛᓐᓎᓝ"));

		Guid cgid = new Guid(StringDecoder.a("ᒭᒮᒝᒫᒪᒢᒙᒙᒖᒞᒢᒬᒪᒖᒚᒚᒬᒯᒖᒢᒞᒢᒛᒖᒝᒝᒝᒞᒞᒜᒞᒝᒙᒙᒙᒙ"));
		
		GdiHelper.OleCommand cmd = new GdiHelper.OleCommand();
		cmd.a = nCmdID;
		GdiHelper.OleCommand[] rgcmds = new GdiHelper.OleCommand[1]{cmd};

		GdiHelper.OleCommandText cmdText = new GdiHelper.OleCommandText();
		cmdText.b = 0;
		
		int hr = ct.QueryStatus(ref cgid, 1, rgcmds, cmdText);

		// did the call to QueryStatus suceed?
		if (hr != 0)
			return CommandStatus.FAILED;

		cmd = rgcmds[0];

		// The flag bits are tested with 4 first, then 2, then 1. So flags 3 give ENABLED and flags
		// 6 give LATCHED.
		if ((cmd.b & 4) == 4)
			return CommandStatus.LATCHED;
		if ((cmd.b & 2) == 2)
			return CommandStatus.ENABLED;
		if ((cmd.b & 1) == 1)
			return CommandStatus.SUPPORTED;

		return CommandStatus.NOT_SUPPORTED;
	}

	internal bool HasDocument
	{
		get
		{
			// Both the host and the result of mHost.a() must be non-null.
			return mHost != null && mHost.a() != null;
		}
	}

	internal void HandleKeyCommand(Keys keys)
	{
		// Ctrl+A and Ctrl+C work in any mode, while the rest apply only when mDesignMode is set.
		// Ctrl+1 to Ctrl+7 set the HTML size directly, and bold, italic and underline toggle by
		// reading their current state.
		switch (keys)
		{
			case Keys.A:
				SelectAll();
				break;
			case Keys.C :
				CopyToClipboard();
				break;
		}
		if (mDesignMode == true)
		{
			switch (keys)
			{
				case Keys.D1:
					HtmlDocument.ExecCommand("FontSize", false, 1 );
					break;
				case Keys.D2:
					HtmlDocument.ExecCommand("FontSize", false, 2 );
					break;
				case Keys.D3:
					HtmlDocument.ExecCommand("FontSize", false, 3 );
					break;
				case Keys.D4:
					HtmlDocument.ExecCommand("FontSize", false, 4 );
					break;
				case Keys.D5:
					HtmlDocument.ExecCommand("FontSize", false, 5 );
					break;
				case Keys.D6:
					HtmlDocument.ExecCommand("FontSize", false, 6 );
					break;
				case Keys.D7:
					HtmlDocument.ExecCommand("FontSize", false, 7 );
					break;
				case Keys.B:
					IsBold = !IsBold;
					break;
				case Keys.I:
					IsItalic = !IsItalic;
					break;
				case Keys.L:
					QueryAlignment = HorizontalAlignment.Left;
					break;
				case Keys.E:
					QueryAlignment = HorizontalAlignment.Center;
					break;
				case Keys.U:
					IsUnderlined = !IsUnderlined;
					break;
				case Keys.R:
					QueryAlignment = HorizontalAlignment.Right;
					break;
				case Keys.V:
					PasteFromClipboard();
					break;
				case Keys.X:
					CutToClipboard();
					break;
				case Keys.Y:
					mUndoRedo.Redo();
					break;
				case Keys.Z:
					mUndoRedo.Undo();
					break;
				case Keys.OemOpenBrackets:
					DecreaseFontSize();
					break;
				case Keys.OemCloseBrackets:
					IncreaseFontSize();
					break;
			}
		}
		// mHost.UpdateUI runs after every Ctrl key, whether or not a command matched.
		mHost.UpdateUI();
	}

	#endregion 

	#region Forwarded events

	internal void ForwardMouseDown(MouseEventArgs e)
	{
		OnMouseDown(e);
	}

	internal void ForwardDoubleClick()
	{
		OnDoubleClick(EventArgs.Empty);
	}

	internal void ForwardClick()
	{
		OnClick(EventArgs.Empty);
	}

	internal void ForwardWndProc(ref Message m)
	{
		// The message is rebuilt with this control's handle, so WndProc processes it as addressed
		// to the editor.
		Message message = Message.Create(this.Handle, m.Msg, m.WParam, m.LParam);
		WndProc(ref message);
	}

	internal void ForwardMouseLeave()
	{
		OnMouseLeave(EventArgs.Empty);
	}

	internal void ForwardMouseHover()
	{
		OnMouseHover(EventArgs.Empty);
	}

	internal void ForwardMouseEnter()
	{
		OnMouseEnter(EventArgs.Empty);
	}

	internal void ForwardKeyDown()
	{
		// Always reports Tab, whatever key was pressed.
		OnKeyDown(new KeyEventArgs(Keys.Tab));
	}

	#endregion

	#region control designer 
	/// <summary>
	/// Designer for the HtmlEditor control.
	/// </summary>
	protected internal class HtmlEditorDesigner : ControlDesigner
	{
		/// <summary>
		/// Removes a property from the designer.
		/// </summary>
		/// <param name="properties"></param>
		protected override void PostFilterProperties (IDictionary properties)
		{
			// Removes one property, named by an encoded string, from the designer's property list
			// before the base filter runs.
			properties.Remove(StringDecoder.a("ᒯᓘᓗᓝ"));
			base.PostFilterProperties (properties);
		}
	}
	#endregion 
}
