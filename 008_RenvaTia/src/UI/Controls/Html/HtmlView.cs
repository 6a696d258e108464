/*
 * Hosts an MSHTML document inside a Windows Forms control and exposes it as an HTML viewer and
 * editor with formatting, clipboard, zoom and rendering helpers. The document lives in an HtmlSite
 * that CreateSite builds when the window handle exists, from OnHandleCreated or OnParentChanged,
 * and DestroySite releases when the handle is destroyed. Loads requested before a document exists
 * are held in m_pendingUrl or m_pendingHtml and replayed by CreateSite. Formatting calls go either
 * through IHTMLDocument3 ExecCommand/QueryCommandValue or through ExecuteCommand and
 * GetCommandState on the document's IOleCommandTarget, and most first check HasDocument.
 * MessageHookWindow subclasses a native window and turns its mouse messages into this control's
 * events.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using RenvaTia.UI.Controls.Html.Core;
using RenvaTia.UI.Controls.Html.Tables;
using RenvaTia.UI.Controls.Html.UndoRedo;
using RenvaTia.UI.Controls.Html.Glyphs;
using Selteza.Shared.Win32;
using RenvaTia;
using Selteza.Shared;
using HtmlApi = RenvaTia.UI.Controls.Html.Core.HtmlApi;


#pragma warning disable 1591
#pragma warning disable 612

namespace RenvaTia.UI.Controls.Html
{
	//
	// HtmlView - HTML control based on MSHTML.DLL
	//

	/// <summary>
	/// This control represents a Visual HTML Editor
	/// </summary>
	[System.ComponentModel.Designer( typeof( HtmlView.HtmlEditorDesigner ) )]
	[ComVisible(true)]
  [ClassMetadata]
	public partial class HtmlView : Control, IDisposable
	{
		/// <summary>
		/// Win32 message ids handled in WndProc; DLGC_WANTALLKEYS is returned for WM_GETDLGCODE so
		/// that Tab, arrow and Enter keys reach the control instead of being used for dialog
		/// navigation.
		/// </summary>
		const int WM_SETFOCUS = 0x0007;
		const int WM_KILLFOCUS = 0x0008;
		const int WM_MOUSEACTIVATE = 0x0021;
		const int WM_GETDLGCODE = 0x0087;
		const int DLGC_WANTALLKEYS = 0x0004;

		/// <summary>
		/// Poll step for WaitForDocument. The loop adds this constant per pass rather than
		/// measuring real time, so a 1 second timeout allows at most 200 passes even if
		/// Thread.Sleep oversleeps.
		/// </summary>
		private const int WaitIntervalMilliseconds = 5;

		/// <summary>
		/// Subscriber lists raised by the Raise* and OnSite* methods; each is null until a handler
		/// is added, which is why every raise checks for null first.
		/// </summary>
		private HtmlImageLoadedHandler statusTextHandler;
		private HtmlFormSubmitHandler m_contentChangedHandler;
		private HtmlNavigateHandler m_stateChangedHandler;
		private EventHandler m_selectionChangedHandler;
		private EventHandler m_documentUpdatedHandler;
		private HtmlLinkClickedHandler m_elementMovingHandler;
		private HtmlLinkClickedHandler m_elementSizingHandler;
		/// <summary>
		/// Ready state last read by InitializeDesigner and passed to the state-changed handlers.
		/// </summary>
		private HtmlElementKind m_readyState;
		private Font m_textFont;
		private Color m_textColor;
		private Color m_textBackColor;
		/// <summary>
		/// Read by CreateSite, InitializeDesigner and HandleShortcut: in edit mode a fresh document
		/// gets the default HTML and the editing shortcuts are active.
		/// </summary>
		private bool m_editMode;
		private BorderStyle m_frameStyle;
		private bool m_enableEditing;
		private bool m_preserveContent;
		private bool m_showGuides;
		private bool m_showGlyphs;
		/// <summary>
		/// Stays false until the end of the constructor, so a handle made by the constructor's
		/// CreateControl call does not build the site from OnHandleCreated before the undo manager
		/// and table editor exist.
		/// </summary>
		private bool m_createOnHandle;
		private bool m_enableScripts;
		private bool m_enableActiveX;
		private bool m_enableFrames;
		private bool m_enableContextMenu;
		private bool m_enableDragDrop;
		/// <summary>
		/// Loads requested while no document exists. LoadHtml clears the URL and LoadUrlOrText
		/// clears the HTML, so at most one of the two is non-empty; CreateSite replays it and then
		/// clears both.
		/// </summary>
		private string m_pendingUrl;
		private string m_pendingHtml;
		private HtmlSite m_site;
		private object m_userTag;
		/// <summary>
		/// Set from the site in CreateSite and cleared in DestroySite; ExecuteCommand and the
		/// markup-service casts rely on this field rather than on HasDocument.
		/// </summary>
		internal HtmlApi.HTMLDocument htmlDocument;
		/// <summary>
		/// Element at the caret or the first selected control, recomputed by
		/// UpdateSelectionElement.
		/// </summary>
		private HtmlApi.IHTMLElement m_currentElement;
		private UndoManager m_undoManager;
		private Tables.TableEditor m_tableEditor;
		/// <summary>
		/// Subclassed native window whose messages are mirrored into this control; replaced by
		/// AttachNativeWindow and released by DetachNativeWindow.
		/// </summary>
		private MessageHookWindow m_messageHook;

		/// <summary>
		/// Each Add/Remove pair combines or removes a delegate on the matching field; removing a
		/// handler that was never added leaves the list unchanged.
		/// </summary>
		public void AddStatusTextHandler(HtmlImageLoadedHandler handler)
		{
			statusTextHandler += handler;
		}

		public void RemoveStatusTextHandler(HtmlImageLoadedHandler handler)
		{
			statusTextHandler -= handler;
		}

		public void AddContentChangedHandler(HtmlFormSubmitHandler handler)
		{
			m_contentChangedHandler += handler;
		}

		public void RemoveContentChangedHandler(HtmlFormSubmitHandler handler)
		{
			m_contentChangedHandler -= handler;
		}

		public void AddStateChangedHandler(HtmlNavigateHandler handler)
		{
			m_stateChangedHandler += handler;
		}

		public void RemoveStateChangedHandler(HtmlNavigateHandler handler)
		{
			m_stateChangedHandler -= handler;
		}

		public void AddSelectionChangedHandler(EventHandler handler)
		{
			m_selectionChangedHandler += handler;
		}

		public void RemoveSelectionChangedHandler(EventHandler handler)
		{
			m_selectionChangedHandler -= handler;
		}

		public void AddDocumentUpdatedHandler(EventHandler handler)
		{
			m_documentUpdatedHandler += handler;
		}

		public void RemoveDocumentUpdatedHandler(EventHandler handler)
		{
			m_documentUpdatedHandler -= handler;
		}

		public void AddElementMovingHandler(HtmlLinkClickedHandler handler)
		{
			m_elementMovingHandler += handler;
		}

		public void RemoveElementMovingHandler(HtmlLinkClickedHandler handler)
		{
			m_elementMovingHandler -= handler;
		}

		public void AddElementSizingHandler(HtmlLinkClickedHandler handler)
		{
			m_elementSizingHandler += handler;
		}

		public void RemoveElementSizingHandler(HtmlLinkClickedHandler handler)
		{
			m_elementSizingHandler -= handler;
		}

		/// <summary>
		/// Sets the default font, colors and feature flags, then creates the control, then the undo
		/// manager and table editor that take this control as owner, and only last enables site
		/// creation on handle creation.
		/// </summary>
		public HtmlView()
		{
			m_textFont = new Font("", 10f);
			m_textColor = Color.Black;
			m_textBackColor = Color.White;
			m_frameStyle = BorderStyle.Fixed3D;
			m_enableEditing = true;
			m_preserveContent = true;
			m_showGuides = true;
			m_enableScripts = true;
			m_enableActiveX = true;
			m_enableFrames = true;
			m_enableContextMenu = true;
			m_enableDragDrop = true;
			m_pendingUrl = "";
			m_pendingHtml = "";

			SetStyle(ControlStyles.DoubleBuffer, true);
			CreateControl();

			m_undoManager = new UndoManager(this);
			m_tableEditor = new Tables.TableEditor(this);
			m_createOnHandle = true;
		}

		/// <summary>
		/// Releases any earlier hook before subclassing the new handle, so at most one native
		/// window is hooked at a time.
		/// </summary>
		internal void AttachNativeWindow(IntPtr handle)
		{
			if (m_messageHook != null)
			{
				m_messageHook.ReleaseHandle();
			}

			m_messageHook = new MessageHookWindow(this);
			m_messageHook.AssignHandle(handle);
		}

		/// <summary>
		/// Safe to call repeatedly; after the first call the field is null and nothing happens.
		/// </summary>
		internal void DetachNativeWindow()
		{
			if (m_messageHook != null)
			{
				m_messageHook.ReleaseHandle();
				m_messageHook = null;
			}
		}

		/// <summary>
		/// Order matters: CreateSite returns at once while a document exists, so the old site has
		/// to be destroyed first.
		/// </summary>
		private void RecreateSite()
		{
			DestroySite();
			CreateSite();
		}

		/// <summary>
		/// Clears the document and current element together with the site so that no COM reference
		/// to the disposed document stays reachable through this control.
		/// </summary>
		private void DestroySite()
		{
			if (HasDocument())
			{
				m_site.Dispose();
				m_site = null;
				htmlDocument = null;
				m_currentElement = null;
			}
		}

		/// <summary>
		/// Skipped in the designer and when a document already exists. The window handle is created
		/// first because the site is built for this control's window.
		/// </summary>
		private void CreateSite()
		{
			if (DesignMode || HasDocument())
			{
				return;
			}

			if (!IsHandleCreated)
			{
				CreateHandle();
			}

			// Subscribes to the new site's events; a site made by RecreateSite gets its own
			// subscriptions while the old one has been disposed.
			m_site = new HtmlSite(this);
			m_site.CreateDocument();
			m_site.ElementMoving += OnSiteElementMoving;
			m_site.ElementSizing += OnSiteElementSizing;

			// Shown only when visible now; later visibility changes are handled in
			// OnVisibleChanged.
			if (Visible)
			{
				m_site.ShowDocument();
			}

			htmlDocument = m_site.Document;

			if (m_editMode)
			{
				GetHtmlDocument3().DesignMode = "";
			}

			// Replay order: a pending URL wins over pending HTML, then edit mode gets the default
			// HTML, otherwise a URL load is made. For example, LoadHtml called before the handle
			// existed leaves only m_pendingHtml set, so it is written here.
			if (m_pendingUrl != "")
			{
				LoadUrlOrText(m_pendingUrl);
			}
			else if (m_pendingHtml != "")
			{
				LoadHtml(m_pendingHtml);
			}
			else if (m_editMode)
			{
				LoadHtml(GetDefaultHtml());
			}
			else
			{
				LoadUrlOrText("");
			}

			// Both buffers are cleared after the load; the load calls above saw a document and so
			// did not refill them.
			m_pendingUrl = "";
			m_pendingHtml = "";

			if (m_site != null)
			{
				m_site.ResizeSite();
			}
		}

		/// <summary>
		/// Runs the edit-mode setup only once the document reports Complete, but notifies the
		/// state-changed handlers on every call with the state just read.
		/// </summary>
		internal void InitializeDesigner()
		{
			if (htmlDocument == null)
			{
				return;
			}

			m_readyState = GetDocumentReadyState();

			if (m_readyState == HtmlElementKind.Complete)
			{
				if (m_editMode)
				{
					GetHtmlDocument3().DesignMode = "";

					if (m_site != null)
					{
						m_site.ResizeSite();
					}

					Invalidate();

					// Obtains the edit services through IServiceProvider.QueryService and
					// registers the site as an edit designer. Marshal.Release balances the
					// reference that QueryService returned once GetObjectForIUnknown has wrapped
					// the pointer.
					IComServiceProvider serviceProvider = (IComServiceProvider) htmlDocument;
					Guid interfaceId = new Guid("");
					Guid serviceId = new Guid(0x3050f7f9u, (ushort) 0x98b5, (ushort) 0x11cf, 0xbb, 0x82, 0x00, 0xaa, 0x00, 0xbd, 0xce, 0x0b);
					HtmlApi.IHTMLEditDesigner designer = m_site;

					if (serviceProvider != null)
					{
						IntPtr editServicesPointer;
						serviceProvider.QueryService(ref serviceId, ref interfaceId, out editServicesPointer);
						((HtmlApi.IHTMLEditServices) Marshal.GetObjectForIUnknown(editServicesPointer)).AddDesigner(designer);
						Marshal.Release(editServicesPointer);
					}

					// The default style and the command switches below are applied again after
					// each completed load, so settings such as m_showGuides survive document
					// reloads.
					ApplyDefaultStyle();

					// The first command mirrors m_showGuides, the same call SetShowGuides makes;
					// the rest are switched on with no UI.
					ExecuteCommand(2328, m_showGuides, false, false);
					ExecuteCommand(2410, true, false, false);
					ExecuteCommand(2394, true, false, false);
					ExecuteCommand(2398, true, false, false);
					ExecuteCommand(2399, true, false, false);
					ExecuteCommand(2405, true, false, false);

					UpdateGlyphs();
				}

				// The document is activated only when the control already holds focus; otherwise
				// WndProc activates it on WM_SETFOCUS.
				if (Focused && m_site != null)
				{
					m_site.ActivateDocument();
				}
			}

			if (m_stateChangedHandler != null)
			{
				m_stateChangedHandler(this, new HtmlObjectEventArgs(m_readyState));
			}
		}

		/// <summary>
		/// The site is disposed only when called through Dispose, not from a finalizer, and before
		/// the base control releases its window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				IntPtr dispatch = Marshal.GetIDispatchForObject(this);
				Marshal.Release(dispatch);

				if (m_site != null)
				{
					m_site.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Refreshes m_currentElement before notifying, so selection handlers read the new element
		/// through GetCurrentElement; the refresh may raise DocumentUpdated first.
		/// </summary>
		internal void RaiseSelectionChanged()
		{
			UpdateSelectionElement();

			if (m_selectionChangedHandler != null)
			{
				m_selectionChangedHandler(this, EventArgs.Empty);
			}
		}

		public void RaiseDocumentUpdated()
		{
			if (m_documentUpdatedHandler != null)
			{
				m_documentUpdatedHandler(this, EventArgs.Empty);
			}
		}

		public void HandleElementsChanged(object sender, HtmlApi.IHTMLElement[] elements)
		{
		}

		/// <summary>
		/// Re-raises the site's moving and sizing events with this control as sender.
		/// </summary>
		private void OnSiteElementMoving(object sender, HtmlElementEventArgs e)
		{
			if (m_elementMovingHandler != null)
			{
				m_elementMovingHandler(this, e);
			}
		}

		private void OnSiteElementSizing(object sender, HtmlElementEventArgs e)
		{
			if (m_elementSizingHandler != null)
			{
				m_elementSizingHandler(this, e);
			}
		}

		/// <summary>
		/// Wraps the text in an HtmlTextValue for the status-text handlers.
		/// </summary>
		public void RaiseStatusTextChanged(string text)
		{
			if (statusTextHandler != null)
			{
				statusTextHandler(this, new HtmlTextValue(text));
			}
		}

		public void RaiseContentChanged(TextCancelEventArgs e)
		{
			if (m_contentChangedHandler != null)
			{
				m_contentChangedHandler(this, e);
			}
		}

		public Font GetTextFont()
		{
			return m_textFont;
		}

		/// <summary>
		/// The text font and color setters store the value and reapply the default style; that call
		/// does nothing until the document is Complete, and in edit mode InitializeDesigner applies
		/// it again after loading.
		/// </summary>
		public void SetTextFont(Font font)
		{
			m_textFont = font;
			ApplyDefaultStyle();
		}

		public Color GetTextColor()
		{
			return m_textColor;
		}

		public void SetTextColor(Color color)
		{
			m_textColor = color;
			ApplyDefaultStyle();
		}

		public Color GetTextBackColor()
		{
			return m_textBackColor;
		}

		public void SetTextBackColor(Color color)
		{
			m_textBackColor = color;
			ApplyDefaultStyle();
		}

		public bool GetPreserveContent()
		{
			return m_preserveContent;
		}

		/// <summary>
		/// With a document: the current HTML is saved into m_pendingHtml, the default HTML is
		/// written, and RecreateSite makes a new site whose CreateSite replays the saved HTML.
		/// Without a document, SetHtml stores the default HTML into m_pendingHtml in place of the
		/// saved value.
		/// </summary>
		public void SetPreserveContent(bool preserveContent)
		{
			if (m_preserveContent == preserveContent)
			{
				return;
			}

			m_preserveContent = preserveContent;
			m_pendingHtml = GetHtml();
			SetHtml(GetDefaultHtml());

			if (HasDocument())
			{
				RecreateSite();
			}
		}

		public BorderStyle GetFrameStyle()
		{
			return m_frameStyle;
		}

		/// <summary>
		/// Repaints the frame and, when a document exists, has the site recompute its bounds.
		/// </summary>
		public void SetFrameStyle(BorderStyle frameStyle)
		{
			if (frameStyle == m_frameStyle)
			{
				return;
			}

			m_frameStyle = frameStyle;
			Invalidate();

			if (!HasDocument())
			{
				return;
			}

			m_site.ResizeSite();
		}

		public bool GetEditMode()
		{
			return m_editMode;
		}

		/// <summary>
		/// The flag is stored even without a document so CreateSite applies it later. With a
		/// document, entering edit mode reloads the default HTML, replacing the current content.
		/// </summary>
		public void SetEditMode(bool editMode)
		{
			m_editMode = editMode;

			if (!HasDocument())
			{
				return;
			}

			m_site.ResizeSite();

			if (m_editMode)
			{
				GetHtmlDocument3().DesignMode = "";
				LoadHtml(GetDefaultHtml());
				return;
			}

			GetHtmlDocument3().DesignMode = "";
		}

		public bool GetEnableScripts()
		{
			return m_enableScripts;
		}

		public void SetEnableScripts(bool enable)
		{
			m_enableScripts = enable;
		}

		public bool GetEnableActiveX()
		{
			return m_enableActiveX;
		}

		public void SetEnableActiveX(bool enable)
		{
			m_enableActiveX = enable;
		}

		public bool GetEnableFrames()
		{
			return m_enableFrames;
		}

		public void SetEnableFrames(bool enable)
		{
			m_enableFrames = enable;
		}

		public bool GetEnableContextMenu()
		{
			return m_enableContextMenu;
		}

		public void SetEnableContextMenu(bool enable)
		{
			m_enableContextMenu = enable;
		}

		public bool GetEnableDragDrop()
		{
			return m_enableDragDrop;
		}

		public void SetEnableDragDrop(bool enable)
		{
			m_enableDragDrop = enable;
		}

		public bool GetEnableEditing()
		{
			return m_enableEditing;
		}

		public void SetEnableEditing(bool enable)
		{
			m_enableEditing = enable;
		}

		public object GetUserTag()
		{
			return m_userTag;
		}

		public void SetUserTag(object tag)
		{
			m_userTag = tag;
		}

		/// <summary>
		/// Maps the document's ready-state string to HtmlElementKind; no document or an
		/// unrecognised string yields Uninitialized.
		/// </summary>
		public HtmlElementKind GetDocumentReadyState()
		{
			if (!HasDocument() || htmlDocument == null)
			{
				return HtmlElementKind.Uninitialized;
			}

			string readyState = GetHtmlDocument3().ReadyState;

			if (readyState == "")
			{
				return HtmlElementKind.Uninitialized;
			}
			if (readyState == "")
			{
				return HtmlElementKind.Loading;
			}
			if (readyState == "")
			{
				return HtmlElementKind.Loaded;
			}
			if (readyState == "")
			{
				return HtmlElementKind.Interactive;
			}
			if (readyState == "")
			{
				return HtmlElementKind.Complete;
			}

			return HtmlElementKind.Uninitialized;
		}

		public string GetDefaultHtml()
		{
			return "";
		}

		/// <summary>
		/// Returns null without a document; methods that skip HasDocument, such as the zoom, paste
		/// and rendering helpers, therefore require a loaded document.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public HtmlApi.IHTMLDocument3 GetHtmlDocument3()
		{
			if (!HasDocument())
			{
				return null;
			}

			return (HtmlApi.IHTMLDocument3) m_site.Document;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public HtmlApi.IHTMLElement GetCurrentElement()
		{
			return m_currentElement;
		}

		public UndoManager GetUndoHistory()
		{
			return m_undoManager;
		}

		public Tables.TableEditor GetTableTools()
		{
			return m_tableEditor;
		}

		/// <summary>
		/// Any query value Convert.ToBoolean rejects, such as DBNull, throws and is reported as
		/// false.
		/// </summary>
		public bool GetBold()
		{
			if (!HasDocument())
			{
				return false;
			}

			try
			{
				return Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue(""));
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// The command is issued only when the queried state differs, because the code treats it as
		/// a toggle; the italic, underline and list setters follow the same pattern.
		/// </summary>
		public void SetBold(bool bold)
		{
			if (!HasDocument())
			{
				return;
			}

			if (bold != GetBold())
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
		}

		public bool GetItalic()
		{
			if (!HasDocument())
			{
				return false;
			}

			try
			{
				return Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue(""));
			}
			catch
			{
				return false;
			}
		}

		public void SetItalic(bool italic)
		{
			if (!HasDocument())
			{
				return;
			}

			if (italic != GetItalic())
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
		}

		public bool GetUnderline()
		{
			if (!HasDocument())
			{
				return false;
			}

			try
			{
				return Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue(""));
			}
			catch
			{
				return false;
			}
		}

		public void SetUnderline(bool underline)
		{
			if (!HasDocument())
			{
				return;
			}

			if (underline != GetUnderline())
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
		}

		/// <summary>
		/// The query runs outside the try block, so a COM failure propagates; a null or unparseable
		/// value is caught and returns Color.Empty.
		/// </summary>
		public Color GetSelectionForeColor()
		{
			if (!HasDocument())
			{
				return Color.Empty;
			}

			object value = GetHtmlDocument3().QueryCommandValue("");

			try
			{
				return ColorTranslator.FromHtml(value.ToString());
			}
			catch
			{
				return Color.Empty;
			}
		}

		public void SetSelectionForeColor(Color color)
		{
			if (!HasDocument())
			{
				return;
			}

			// The color is passed as a COLORREF built by ToColorRef.
			ExecuteCommand(51, ToColorRef(color), false, true);
			HandleElementsChanged(this, new HtmlApi.IHTMLElement[] { GetCurrentElement() });
		}

		public Color GetSelectionBackColor()
		{
			if (!HasDocument())
			{
				return Color.Empty;
			}

			object value = GetHtmlDocument3().QueryCommandValue("");

			try
			{
				return ColorTranslator.FromHtml(value.ToString());
			}
			catch
			{
				return Color.Empty;
			}
		}

		public void SetSelectionBackColor(Color color)
		{
			if (!HasDocument())
			{
				return;
			}

			ExecuteCommand(55, ToColorRef(color), false, true);
			HandleElementsChanged(this, new HtmlApi.IHTMLElement[] { GetCurrentElement() });
		}

		/// <summary>
		/// Combines the bold, italic and underline queries into a FontStyle and maps the HTML size
		/// 1 to 7 onto points, for example 4 to 18pt; any other size keeps 8pt. A size value
		/// Convert.ToInt32 rejects is not caught here.
		/// </summary>
		public Font GetSelectionFont()
		{
			if (!HasDocument())
			{
				return null;
			}

			if (htmlDocument == null)
			{
				return null;
			}

			FontStyle style = FontStyle.Regular;

			if (GetBold())
			{
				style |= FontStyle.Bold;
			}

			if (GetItalic())
			{
				style |= FontStyle.Italic;
			}

			if (GetUnderline())
			{
				style |= FontStyle.Underline;
			}

			int pointSize = 8;

			switch (Convert.ToInt32(GetHtmlDocument3().QueryCommandValue("")))
			{
				case 1: pointSize = 8; break;
				case 2: pointSize = 10; break;
				case 3: pointSize = 12; break;
				case 4: pointSize = 18; break;
				case 5: pointSize = 24; break;
				case 6: pointSize = 36; break;
				case 7: pointSize = 48; break;
			}

			return new Font(GetHtmlDocument3().QueryCommandValue("").ToString(), pointSize, style);
		}

		public void SetSelectionFont(Font font)
		{
			if (!HasDocument())
			{
				return;
			}

			if (htmlDocument == null)
			{
				return;
			}

			if (font == null)
			{
				return;
			}

			// Sets name and size, then applies each style flag through the toggling setters. Size
			// goes through ToHtmlFontSize, so 14pt becomes HTML size 4 and reads back through
			// GetSelectionFont as 18pt.
			GetHtmlDocument3().ExecCommand("", false, font.Name);
			GetHtmlDocument3().ExecCommand("", false, ToHtmlFontSize(font.SizeInPoints));

			SetBold(font.Bold);
			SetItalic(font.Italic);
			SetUnderline(font.Underline);

			HandleElementsChanged(this, new HtmlApi.IHTMLElement[] { GetCurrentElement() });
		}

		/// <summary>
		/// Falls back to the default name when there is no document, the query returns null or it
		/// throws.
		/// </summary>
		public string GetFontName()
		{
			string defaultName = "";

			if (!HasDocument())
			{
				return defaultName;
			}

			if (htmlDocument == null)
			{
				return defaultName;
			}

			try
			{
				object value = GetHtmlDocument3().QueryCommandValue("");
				if (value == null)
				{
					return defaultName;
				}

				return value.ToString();
			}
			catch
			{
				return defaultName;
			}
		}

		public void SetFontName(string fontName)
		{
			if (!HasDocument())
			{
				return;
			}

			if (htmlDocument == null)
			{
				return;
			}

			try
			{
				GetHtmlDocument3().ExecCommand("", false, fontName);
				HandleElementsChanged(this, new HtmlApi.IHTMLElement[] { GetCurrentElement() });
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns 2 when there is no document, the query yields DBNull or the conversion throws.
		/// </summary>
		public int GetFontSize()
		{
			int defaultSize = 2;

			if (!HasDocument())
			{
				return defaultSize;
			}

			if (htmlDocument == null)
			{
				return defaultSize;
			}

			try
			{
				object value = GetHtmlDocument3().QueryCommandValue("");
				if (value is DBNull)
				{
					return defaultSize;
				}

				return Convert.ToInt32(value);
			}
			catch
			{
				return 2;
			}
		}

		public void SetFontSize(int size)
		{
			if (!HasDocument())
			{
				return;
			}

			if (htmlDocument == null)
			{
				return;
			}

			try
			{
				GetHtmlDocument3().ExecCommand("", false, size);
				HandleElementsChanged(this, new HtmlApi.IHTMLElement[] { GetCurrentElement() });
			}
			catch
			{
			}
		}

		/// <summary>
		/// Right is tested before center; anything else, including a failed conversion that is not
		/// caught, is handled as Left or an exception.
		/// </summary>
		public HorizontalAlignment GetAlignment()
		{
			if (!HasDocument())
			{
				return HorizontalAlignment.Left;
			}

			if (Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue("")))
			{
				return HorizontalAlignment.Right;
			}

			if (Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue("")))
			{
				return HorizontalAlignment.Center;
			}

			return HorizontalAlignment.Left;
		}

		/// <summary>
		/// Values outside Left, Center and Right issue no command.
		/// </summary>
		public void SetAlignment(HorizontalAlignment alignment)
		{
			if (!HasDocument())
			{
				return;
			}

			switch (alignment)
			{
				case HorizontalAlignment.Left:
					GetHtmlDocument3().ExecCommand("", false, null);
					break;
				case HorizontalAlignment.Center:
					GetHtmlDocument3().ExecCommand("", false, null);
					break;
				case HorizontalAlignment.Right:
					GetHtmlDocument3().ExecCommand("", false, null);
					break;
			}
		}

		public bool GetUnorderedList()
		{
			if (!HasDocument())
			{
				return false;
			}

			return Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue(""));
		}

		public void SetUnorderedList(bool value)
		{
			if (!HasDocument())
			{
				return;
			}

			if (GetUnorderedList() != value)
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
		}

		public bool GetOrderedList()
		{
			if (!HasDocument())
			{
				return false;
			}

			return Convert.ToBoolean(GetHtmlDocument3().QueryCommandValue(""));
		}

		public void SetOrderedList(bool value)
		{
			if (!HasDocument())
			{
				return;
			}

			if (GetOrderedList() != value)
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
		}

		/// <summary>
		/// Each Can* method asks IsCommandEnabled for one command id, so all return false until the
		/// document is Complete.
		/// </summary>
		public bool CanIndent()
		{
			return IsCommandEnabled(18);
		}

		public bool CanOutdent()
		{
			return IsCommandEnabled(19);
		}

		public bool CanInsertImage()
		{
			return IsCommandEnabled(55);
		}

		public bool CanInsertLink()
		{
			return IsCommandEnabled(51);
		}

		public bool CanCut()
		{
			return IsCommandEnabled(16);
		}

		/// <summary>
		/// In edit mode copy availability is taken from the cut command instead of the copy
		/// command.
		/// </summary>
		public bool CanCopy()
		{
			if (GetEditMode())
			{
				return CanCut();
			}

			return IsCommandEnabled(15);
		}

		public bool CanPaste()
		{
			return IsCommandEnabled(26);
		}

		public bool CanInsertTable()
		{
			return IsCommandEnabled(52);
		}

		public bool CanSelectAll()
		{
			return IsCommandEnabled(56);
		}

		public bool CanPrint()
		{
			return IsCommandEnabled(63);
		}

		public bool CanEditTable()
		{
			return IsCommandEnabled(2184);
		}

		public bool CanEditRow()
		{
			return IsCommandEnabled(2185);
		}

		public bool CanEditColumn()
		{
			return IsCommandEnabled(2186);
		}

		public bool CanEditCell()
		{
			return IsCommandEnabled(2187);
		}

		[System.ComponentModel.Browsable(false)]
		public bool CanAlign(HorizontalAlignment alignment)
		{
			switch (alignment)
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

		public bool CanInsertRule()
		{
			return IsCommandEnabled(2114);
		}

		public bool GetCanFormat()
		{
			return GetCanRemoveFormat();
		}

		public bool GetCanRemoveFormat()
		{
			return IsCommandEnabled(2150);
		}

		public bool GetShowGuides()
		{
			return m_showGuides;
		}

		/// <summary>
		/// Stored always; applied now only when a document exists, and reapplied by
		/// InitializeDesigner after each completed edit-mode load.
		/// </summary>
		public void SetShowGuides(bool showGuides)
		{
			m_showGuides = showGuides;

			if (!HasDocument())
			{
				return;
			}

			if (htmlDocument == null)
			{
				return;
			}

			ExecuteCommand(2328, m_showGuides, false, false);
		}

		public bool GetShowGlyphs()
		{
			return m_showGlyphs;
		}

		/// <summary>
		/// Applied only once the document is Complete; InitializeDesigner calls UpdateGlyphs later
		/// otherwise.
		/// </summary>
		public void SetShowGlyphs(bool showGlyphs)
		{
			m_showGlyphs = showGlyphs;

			if (GetDocumentReadyState() != HtmlElementKind.Complete)
			{
				return;
			}

			UpdateGlyphs();
		}

		/// <summary>
		/// Returns the outer HTML of the document element, so the root element's own markup is
		/// included; without a document the result is an empty string.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public string GetHtml()
		{
			if (HasDocument())
			{
				return GetHtmlDocument3().DocumentElement.OuterHTML;
			}

			return "";
		}

		/// <summary>
		/// Null or empty input loads the default HTML; any exception from the load is swallowed and
		/// the previous content stays.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public void SetHtml(string html)
		{
			try
			{
				if (html == null || html == "")
				{
					LoadHtml(GetDefaultHtml());
				}
				else
				{
					LoadHtml(html);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Requires a document and the content element found by id, else it throws. Returns 0 when
		/// the content has no text and either no children or one child whose tag matches; otherwise
		/// changes the body's overflow style and returns the body scroll height.
		/// </summary>
		public int ComputeContentHeight()
		{
			HtmlApi.IHTMLElement body = GetHtmlDocument3().Body;
			HtmlApi.IHTMLStyle bodyStyle = body.Style;
			HtmlApi.IHTMLElement content = body;

			HtmlApi.IHTMLElement contentElement = GetHtmlDocument3().getElementById("");
			if (contentElement != null)
			{
				content = contentElement;
			}
			else
			{
				throw new InvalidOperationException("");
			}

			if (string.IsNullOrEmpty(content.InnerText))
			{
				if (content.Children.Length == 0)
				{
					return 0;
				}

				if (content.Children.Length == 1)
				{
					HtmlApi.IHTMLElement child = content.Children.Item(0) as HtmlApi.IHTMLElement;
					if (child != null && string.Compare(child.TagName, "", true) == 0)
					{
						return 0;
					}
				}
			}

			bodyStyle.SetOverflow("");

			return ((HtmlApi.IHTMLElement2) body).GetScrollHeight();
		}

		/// <summary>
		/// Returns a new bitmap the caller owns, sized from bounds.Size only; the location is
		/// ignored. The body size drawn into it comes from the body's offset width and height, so
		/// larger content is clipped to the bitmap.
		/// </summary>
		public Bitmap RenderToBitmap(Rectangle bounds, Color backColor)
		{
			IViewObject viewObject = (IViewObject) GetHtmlDocument3();
			Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);

			((HtmlApi.IHTMLBodyElement) GetHtmlDocument3().Body).SetScroll("");

			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				using (SolidBrush brush = new SolidBrush(backColor))
				{
					graphics.FillRectangle(brush, new Rectangle(new Point(0, 0), bounds.Size));
				}

				NativeMethods.NativeRect windowBounds = default(NativeMethods.NativeRect);
				IntPtr hdc = graphics.GetHdc();

				int width = GetHtmlDocument3().Body.OffsetWidth;
				int height = GetHtmlDocument3().Body.OffsetHeight;
				NativeMethods.NativeRect drawBounds = new NativeMethods.NativeRect(0, 0, width, height);

				viewObject.Draw(1, 1, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, hdc, drawBounds, ref windowBounds, IntPtr.Zero, 0);

				// The device context must be released before the Graphics is disposed, since GDI+
				// drawing is blocked while the HDC is held.
				graphics.ReleaseHdc();
			}

			return bitmap;
		}

		/// <summary>
		/// Always clears the glyph table first and then adds GlyphManager's table only when glyphs
		/// are shown, so turning glyphs off removes the earlier ones.
		/// </summary>
		private void UpdateGlyphs()
		{
			if (GetDocumentReadyState() != HtmlElementKind.Complete)
			{
				return;
			}

			ExecuteCommand(2336, null, false, false);

			if (m_showGlyphs)
			{
				ExecuteCommand(2337, GlyphManager.GlyphTable, false, false);
			}
		}

		/// <summary>
		/// Failures are swallowed and leave the formatting unchanged.
		/// </summary>
		public void RemoveFormatting()
		{
			try
			{
				GetHtmlDocument3().ExecCommand("", false, null);
			}
			catch
			{
			}
		}

		/// <summary>
		/// These helpers pass true for the UI flag so the editor may prompt; TryOutdent and
		/// CreateLink show a message box when the call throws, the others just return false.
		/// </summary>
		public bool TryOutdent()
		{
			try
			{
				return GetHtmlDocument3().ExecCommand("", true, null);
			}
			catch
			{
				MessageBox.Show(this, "");
				return false;
			}
		}

		public bool TryToggleList()
		{
			try
			{
				return GetHtmlDocument3().ExecCommand("", true, null);
			}
			catch
			{
				return false;
			}
		}

		public bool TryToggleIndent()
		{
			try
			{
				return GetHtmlDocument3().ExecCommand("", true, null);
			}
			catch
			{
				return false;
			}
		}

		public bool CreateLink(string url)
		{
			try
			{
				return GetHtmlDocument3().ExecCommand("", true, url);
			}
			catch
			{
				MessageBox.Show(this, "");
				return false;
			}
		}

		public bool SelectAll()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(31, null, false, true);
		}

		/// <summary>
		/// Without a document the HTML is buffered for CreateSite. Otherwise the document is first
		/// reloaded through LoadMoniker, then opened, written and closed; Close must follow Write
		/// to end the write stream.
		/// </summary>
		public void LoadHtml(string html)
		{
			if (!HasDocument())
			{
				m_pendingUrl = "";
				m_pendingHtml = html;
				return;
			}

			LoadMoniker("");

			HtmlApi.IHTMLDocument3 document = GetHtmlDocument3();
			document.Open("", "", null, null);
			document.Write(html);
			document.Close();
		}

		/// <summary>
		/// Without a document the URL is buffered. After starting the load, focus goes back to the
		/// innermost active control of the owning form, found by FindActiveControl.
		/// </summary>
		public void LoadUrlOrText(string url)
		{
			if (!HasDocument())
			{
				m_pendingUrl = url;
				m_pendingHtml = "";
				return;
			}

			m_site.FullyActive = false;
			LoadMoniker(url);

			if (FindForm() != null)
			{
				Control activeControl = FindActiveControl(FindForm());
				if (activeControl != null)
				{
					activeControl.Focus();
				}
			}
		}

		/// <summary>
		/// Clipboard and delete commands go through ExecuteCommand without UI and report whether
		/// Exec succeeded.
		/// </summary>
		public bool Copy()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(15, null, false, true);
		}

		public bool Paste()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(26, null, false, true);
		}

		public bool Cut()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(16, null, false, true);
		}

		public bool Delete()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(17, null, false, true);
		}

		public bool InsertImage(string url)
		{
			return InsertImageCore(url, true);
		}

		/// <summary>
		/// Passes a null URL with the UI flag set so the editor's own image prompt supplies the
		/// source.
		/// </summary>
		public bool ShowImageDialog()
		{
			return InsertImage(null);
		}

		public bool InsertImageCore(string url, bool showUI)
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(71, url, showUI, true);
		}

		public bool InsertParagraph()
		{
			if (!HasDocument())
			{
				return false;
			}

			return ExecuteCommand(2230, null, false, true);
		}

		/// <summary>
		/// Only an OK result pastes the table markup the dialog built.
		/// </summary>
		public void ShowInsertTableDialog()
		{
			if (!HasDocument())
			{
				return;
			}

			InsertTableDialog dialog = new InsertTableDialog();
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				PasteHtml(dialog.TableHtml);
			}
		}

		public bool Indent()
		{
			if (!HasDocument())
			{
				return false;
			}

			return GetHtmlDocument3().ExecCommand("", false, null);
		}

		public bool Outdent()
		{
			if (!HasDocument())
			{
				return false;
			}

			return GetHtmlDocument3().ExecCommand("", false, null);
		}

		/// <summary>
		/// A text selection is replaced through PasteHTML. For a control selection, a markup
		/// pointer is placed before the first selected element to find its enclosing scope, a
		/// command is run, and the HTML is inserted into that scope. Other range types are ignored.
		/// </summary>
		public void PasteHtml(string html)
		{
			object range = GetHtmlDocument3().Selection.CreateRange();

			HtmlApi.IHTMLTxtRange textRange = range as HtmlApi.IHTMLTxtRange;
			if (textRange != null)
			{
				textRange.PasteHTML(html);
				return;
			}

			HtmlApi.IHTMLControlRange controlRange = range as HtmlApi.IHTMLControlRange;
			if (controlRange != null)
			{
				HtmlApi.IMarkupPointer pointer;
				((HtmlApi.IMarkupServices) htmlDocument).CreateMarkupPointer(out pointer);
				pointer.MoveAdjacentToElement(controlRange.Item(0), HtmlApi.ELEMENT_ADJACENCY.ELEM_ADJ_BeforeBegin);

				HtmlApi.IHTMLElement scope;
				pointer.CurrentScope(out scope);

				GetHtmlDocument3().ExecCommand("", false, null);
				scope.InsertAdjacentHTML("", html);
			}
		}

		/// <summary>
		/// Enabled and Latched both count as available; before the document is Complete every
		/// command reports false.
		/// </summary>
		public bool IsCommandEnabled(int commandId)
		{
			if (GetDocumentReadyState() != HtmlElementKind.Complete)
			{
				return false;
			}

			CommandState state = GetCommandState(commandId);
			return state == CommandState.Enabled || state == CommandState.Latched;
		}

		public bool IsCommandChecked(int commandId)
		{
			if (GetDocumentReadyState() != HtmlElementKind.Complete)
			{
				return false;
			}

			return GetCommandState(commandId) == CommandState.Latched;
		}

		public void ClearStyle()
		{
			ApplyStyle(string.Empty);
		}

		public void ClearStyleSheet()
		{
			ApplyStyleSheet(string.Empty);
		}

		/// <summary>
		/// An empty string is turned into a null argument, which is how ClearStyle and
		/// ClearStyleSheet send no style.
		/// </summary>
		public void ApplyStyle(string style)
		{
			if (string.IsNullOrEmpty(style))
			{
				style = null;
			}

			ExecuteCommand(27, style, false, true);
		}

		public void ApplyStyleSheet(string styleSheet)
		{
			if (string.IsNullOrEmpty(styleSheet))
			{
				styleSheet = null;
			}

			ExecuteCommand(2003, styleSheet, false, true);
		}

		public static string GetZoomStyleMarkup()
		{
			return "";
		}

		public double GetZoomPercent()
		{
			if (GetHtmlDocument3().getElementById("") == null)
			{
				return 100d;
			}

			return Convert.ToDouble(((string) GetZoomStyle().GetZoom()).Replace("", ""));
		}

		/// <summary>
		/// Scales relative to the fit-to-content zoom: a fit of 80 with percent 50 sets 40.
		/// FitZoomToContent writes its own zoom first, and this call then overwrites it.
		/// </summary>
		public void ScaleZoom(double percent)
		{
			double fitZoom = FitZoomToContent();
			GetZoomStyle().SetZoom(string.Format("", fitZoom * (percent / 100d)));
		}

		public void SetZoomLevel(double zoom)
		{
			GetZoomStyle().SetZoom(string.Format("", zoom));
		}

		/// <summary>
		/// Writes a zoom before measuring the body. If both client/scroll ratios are at least 1 the
		/// zoom is 100; otherwise it is the smaller ratio times 100 minus 2, at least 5, truncated.
		/// Width 600/800 and height 500/400 give 0.75, so 75 - 2 = 73; a ratio of 0.03 gives 5.
		/// </summary>
		public double FitZoomToContent()
		{
			HtmlApi.IHTMLStyle3 zoomStyle = GetZoomStyle();
			zoomStyle.SetZoom("");

			HtmlApi.IHTMLElement2 body = (HtmlApi.IHTMLElement2) GetHtmlDocument3().Body;
			double heightRatio = (double) body.GetClientHeight() / (double) body.GetScrollHeight();
			double widthRatio = (double) body.GetClientWidth() / (double) body.GetScrollWidth();

			double zoom;
			if (widthRatio >= 1d && heightRatio >= 1d)
			{
				zoom = 100d;
			}
			else
			{
				zoom = (int) Math.Max(Math.Min(widthRatio, heightRatio) * 100d - 2d, 5d);
			}

			zoomStyle.SetZoom(string.Format("", zoom));

			return zoom;
		}

		/// <summary>
		/// Same as FitZoomToContent using width only, with the percentage floored before
		/// subtracting 2: a ratio of 0.756 gives 75.6, floored to 75, then 73.
		/// </summary>
		public double FitZoomToWidth()
		{
			HtmlApi.IHTMLStyle3 zoomStyle = GetZoomStyle();
			zoomStyle.SetZoom("");

			HtmlApi.IHTMLElement2 body = (HtmlApi.IHTMLElement2) GetHtmlDocument3().Body;
			double widthRatio = (double) body.GetClientWidth() / (double) body.GetScrollWidth();

			double zoom;
			if (widthRatio >= 1d)
			{
				zoom = 100d;
			}
			else
			{
				zoom = (int) Math.Max(Math.Floor(widthRatio * 100d) - 2d, 5d);
			}

			zoomStyle.SetZoom(string.Format("", zoom));

			return zoom;
		}

		/// <summary>
		/// When the zoom element is missing, the body's markup is rewritten to wrap it. Assigning
		/// InnerHTML re-parses the body, so element references held elsewhere, such as
		/// m_currentElement, no longer point into the live tree. Returns null if the element still
		/// cannot be found.
		/// </summary>
		private HtmlApi.IHTMLStyle3 GetZoomStyle()
		{
			HtmlApi.IHTMLElement zoomElement = GetHtmlDocument3().getElementById("");

			if (zoomElement == null)
			{
				GetHtmlDocument3().Body.InnerHTML = GetZoomStyleMarkup() + GetHtmlDocument3().Body.InnerHTML + "";
				zoomElement = GetHtmlDocument3().getElementById("");
			}

			if (zoomElement == null)
			{
				return null;
			}

			return (HtmlApi.IHTMLStyle3) zoomElement.Style;
		}

		/// <summary>
		/// The base call raises KeyDown first; Ctrl combinations are then routed to HandleShortcut.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.Control)
			{
				HandleShortcut(e.KeyCode);
			}
		}

		/// <summary>
		/// WM_GETDLGCODE is answered without calling the base. On WM_SETFOCUS the document is
		/// deactivated and then reactivated, which forces a fresh activation even when it was
		/// already active; WM_KILLFOCUS only deactivates.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_GETDLGCODE)
			{
				m.Result = (IntPtr) DLGC_WANTALLKEYS;
				return;
			}

			if (m.Msg == WM_MOUSEACTIVATE)
			{
				Focus();
			}

			base.WndProc(ref m);

			if (m_site != null)
			{
				if (m.Msg == WM_SETFOCUS)
				{
					m_site.DeactivateDocument();
					m_site.ActivateDocument();
					return;
				}

				if (m.Msg == WM_KILLFOCUS)
				{
					m_site.DeactivateDocument();
				}
			}
		}

		/// <summary>
		/// The site is built before the base raises HandleCreated, so subscribers already see a
		/// document.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			if (m_createOnHandle)
			{
				CreateSite();
			}

			base.OnHandleCreated(e);
		}

		/// <summary>
		/// Keeps the document's visibility in step with the control; nothing happens without a
		/// document.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			if (HasDocument())
			{
				if (Visible)
				{
					m_site.ShowDocument();
					return;
				}

				m_site.HideDocument();
			}
		}

		/// <summary>
		/// The site is torn down with the window and is rebuilt on the next handle creation.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			DestroySite();
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// CreateSite creates the handle if needed, so moving the control into a parent is enough
		/// to get a document.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			if (m_site == null)
			{
				CreateSite();
			}

			base.OnParentChanged(e);
		}

		protected override void OnResize(EventArgs e)
		{
			if (m_site != null)
			{
				m_site.ResizeSite();
			}

			base.OnResize(e);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			Rectangle bounds;

			// The width is reduced by one so the right edge of the border falls inside the client
			// area: a 100x50 control draws into 99x50.
			if (ClientRectangle.Width - 1 > 0)
			{
				bounds = new Rectangle(ClientRectangle.X, ClientRectangle.Top, ClientRectangle.Width - 1, ClientRectangle.Height);
			}
			else
			{
				bounds = ClientRectangle;
			}

			if (m_frameStyle == BorderStyle.Fixed3D)
			{
				ControlPaint.DrawBorder3D(pevent.Graphics, bounds, Border3DStyle.Sunken, Border3DSide.All);
			}
			else if (m_frameStyle == BorderStyle.FixedSingle)
			{
				ControlPaint.DrawBorder(pevent.Graphics, bounds, Color.Black, ButtonBorderStyle.Solid);
			}

			// In the designer the interior is filled white, inset 2 pixels when a frame is drawn
			// and there is room: 99x50 becomes a 95x46 rectangle at (2,2).
			if (DesignMode)
			{
				if (m_frameStyle != BorderStyle.None && bounds.X + 2 <= bounds.Right && bounds.Y + 2 < bounds.Bottom)
				{
					bounds.Inflate(-2, -2);
				}

				pevent.Graphics.FillRectangle(Brushes.White, bounds);
			}

			base.OnPaint(pevent);
		}

		/// <summary>
		/// Builds a URL moniker and a bind context, loads the document through IPersistMoniker,
		/// then releases both COM objects after Load returns.
		/// </summary>
		private void LoadMoniker(string url)
		{
			IPersistMoniker persistMoniker = (IPersistMoniker) GetHtmlDocument3();

			System.Runtime.InteropServices.ComTypes.IMoniker moniker;
			OleApi.CreateURLMoniker(null, url, out moniker);

			System.Runtime.InteropServices.ComTypes.IBindCtx bindContext;
			OleApi.CreateBindCtx(0, out bindContext);

			persistMoniker.Load(0, moniker, bindContext, 0);

			if (bindContext != null)
			{
				Marshal.ReleaseComObject(bindContext);
			}

			if (moniker != null)
			{
				Marshal.ReleaseComObject(moniker);
			}
		}

		/// <summary>
		/// Throws when the execution mode has a user interface and the call is on the control's own
		/// thread, because the loop only sleeps there and does not pump messages. Returns quietly
		/// on timeout, so callers must check the ready state afterwards.
		/// </summary>
		public void WaitForDocument(TimeSpan timeout)
		{
			if (AppPaths.GetActiveExecutionMode().HasUserInterface() && !InvokeRequired)
			{
				throw new InvalidOperationException("");
			}

			int elapsed = 0;

			while (GetDocumentReadyState() != HtmlElementKind.Complete && elapsed < timeout.TotalMilliseconds)
			{
				if (!AppPaths.GetActiveExecutionMode().HasUserInterface())
				{
					Application.DoEvents();
				}

				Thread.Sleep(WaitIntervalMilliseconds);
				elapsed += WaitIntervalMilliseconds;
			}
		}

		/// <summary>
		/// For a text range the element comes from the caret's position via display and markup
		/// services; any other range is treated as a control range and its first item is taken.
		/// Identity comparison decides the result, and a change raises DocumentUpdated and returns
		/// true.
		/// </summary>
		public bool UpdateSelectionElement()
		{
			if (!HasDocument())
			{
				return false;
			}

			HtmlApi.IHTMLElement previousElement = m_currentElement;
			m_currentElement = null;

			object range = GetHtmlDocument3().Selection.CreateRange();

			if (range is HtmlApi.IHTMLTxtRange)
			{
				HtmlApi.IDisplayServices displayServices = (HtmlApi.IDisplayServices) htmlDocument;
				HtmlApi.IMarkupServices markupServices = (HtmlApi.IMarkupServices) htmlDocument;

				HtmlApi.IHTMLCaret caret;
				displayServices.GetCaret(out caret);

				HtmlApi.IMarkupPointer pointer;
				markupServices.CreateMarkupPointer(out pointer);

				caret.MoveMarkupPointerToCaret(pointer);
				pointer.CurrentScope(out m_currentElement);
			}
			else
			{
				HtmlApi.IHTMLControlRange controlRange = (HtmlApi.IHTMLControlRange) range;
				m_currentElement = controlRange.Item(0);
			}

			if ((object) previousElement != (object) m_currentElement)
			{
				RaiseDocumentUpdated();
				return true;
			}

			return false;
		}

		/// <summary>
		/// Packs red into the low byte, then green, then blue, dropping alpha: red 255, green 128,
		/// blue 0 gives 255 + 32768 + 0 = 33023.
		/// </summary>
		private static uint ToColorRef(Color color)
		{
			return color.R + color.G * 256u + color.B * 65536u;
		}

		/// <summary>
		/// Does nothing until the document is Complete and a text font is set.
		/// </summary>
		private void ApplyDefaultStyle()
		{
			if (!HasDocument() || GetDocumentReadyState() != HtmlElementKind.Complete)
			{
				return;
			}

			if (m_textFont == null)
			{
				return;
			}

			ExecuteCommand(2316, true, false, false);
		}

		/// <summary>
		/// Maps points to the HTML size scale 1 to 7 by upper bounds: 8pt gives 1, 11pt gives 3,
		/// 14pt gives 4, 40pt gives 7.
		/// </summary>
		private int ToHtmlFontSize(float pointSize)
		{
			if (pointSize <= 8f)
			{
				return 1;
			}

			if (pointSize <= 10f)
			{
				return 2;
			}

			if (pointSize <= 12f)
			{
				return 3;
			}

			if (pointSize <= 18f)
			{
				return 4;
			}

			if (pointSize <= 24f)
			{
				return 5;
			}

			if (pointSize <= 36f)
			{
				return 6;
			}

			return 7;
		}

		/// <summary>
		/// Follows the ActiveControl chain down through containers and returns the deepest control,
		/// or the given control when it has no active child.
		/// </summary>
		private Control FindActiveControl(Control control)
		{
			Form form = control as Form;
			if (form != null && form.ActiveControl != null)
			{
				return FindActiveControl(form.ActiveControl);
			}

			ContainerControl container = control as ContainerControl;
			if (container != null && container.ActiveControl != null)
			{
				return FindActiveControl(container.ActiveControl);
			}

			return control;
		}

		/// <summary>
		/// Returns false when no document is set. The options value is the OLECMDEXECOPT code for
		/// prompting the user or not, the argument goes in a one-element input array, and only an
		/// S_OK result of 0 counts as success.
		/// </summary>
		public bool ExecuteCommand(int command, object argument, bool showUI, bool notify)
		{
			if (htmlDocument == null)
			{
				return false;
			}

			IOleCommandTarget commandTarget = (IOleCommandTarget) htmlDocument;
			if (commandTarget == null)
			{
				throw new Exception("");
			}

			Guid commandGroup = new Guid("");
			object[] output = null;
			int options = showUI ? 1 : 2;
			object[] input = new object[] { argument };

			return commandTarget.Exec(ref commandGroup, command, options, input, output) == 0;
		}

		/// <summary>
		/// Queries one command and reads its OLECMDF flags, testing latched before enabled before
		/// supported: flags 7 give Latched, 3 give Enabled, 1 give Supported, 0 give NotSupported.
		/// A failing QueryStatus gives Unavailable.
		/// </summary>
		private CommandState GetCommandState(int commandId)
		{
			IOleCommandTarget commandTarget = (IOleCommandTarget) GetHtmlDocument3();
			if (commandTarget == null)
			{
				throw new Exception("");
			}

			Guid commandGroup = new Guid("");

			OleApi.OLECMD command = default(OleApi.OLECMD);
			command.cmdID = commandId;
			OleApi.OLECMD[] commands = new OleApi.OLECMD[] { command };

			OleApi.OLECMDTEXT commandText = default(OleApi.OLECMDTEXT);
			commandText.cwActual = 0;

			if (commandTarget.QueryStatus(ref commandGroup, 1, commands, commandText) != 0)
			{
				return CommandState.Unavailable;
			}

			command = commands[0];

			if ((command.cmdf & 4) == 4)
			{
				return CommandState.Latched;
			}

			if ((command.cmdf & 2) == 2)
			{
				return CommandState.Enabled;
			}

			if ((command.cmdf & 1) == 1)
			{
				return CommandState.Supported;
			}

			return CommandState.NotSupported;
		}

		/// <summary>
		/// True only when both the site and its document exist.
		/// </summary>
		internal bool HasDocument()
		{
			return m_site != null && m_site.Document != null;
		}

		/// <summary>
		/// Ctrl+A and Ctrl+C work in every mode; the other keys only in edit mode, where digits 1
		/// to 7 pass that number as the command argument. The site's UI is refreshed after every
		/// call, matched key or not.
		/// </summary>
		[Cacheable]
		[ActionTiming]
		internal void HandleShortcut(Keys key)
		{
			switch (key)
			{
				case Keys.A:
					SelectAll();
					break;
				case Keys.C:
					Copy();
					break;
			}

			if (m_editMode)
			{
				switch (key)
				{
					case Keys.D1:
						GetHtmlDocument3().ExecCommand("", false, 1);
						break;
					case Keys.D2:
						GetHtmlDocument3().ExecCommand("", false, 2);
						break;
					case Keys.D3:
						GetHtmlDocument3().ExecCommand("", false, 3);
						break;
					case Keys.D4:
						GetHtmlDocument3().ExecCommand("", false, 4);
						break;
					case Keys.D5:
						GetHtmlDocument3().ExecCommand("", false, 5);
						break;
					case Keys.D6:
						GetHtmlDocument3().ExecCommand("", false, 6);
						break;
					case Keys.D7:
						GetHtmlDocument3().ExecCommand("", false, 7);
						break;
					case Keys.OemOpenBrackets:
						Outdent();
						break;
					case Keys.OemCloseBrackets:
						Indent();
						break;
					case Keys.B:
						SetBold(!GetBold());
						break;
					case Keys.I:
						SetItalic(!GetItalic());
						break;
					case Keys.U:
						SetUnderline(!GetUnderline());
						break;
					case Keys.L:
						SetAlignment(HorizontalAlignment.Left);
						break;
					case Keys.E:
						SetAlignment(HorizontalAlignment.Center);
						break;
					case Keys.R:
						SetAlignment(HorizontalAlignment.Right);
						break;
					case Keys.V:
						Paste();
						break;
					case Keys.X:
						Cut();
						break;
					case Keys.Y:
						m_undoManager.Redo();
						break;
					case Keys.Z:
						m_undoManager.Undo();
						break;
				}
			}

			m_site.UpdateUI();
		}

		/// <summary>
		/// These wrappers let the message hook raise this control's protected events.
		/// </summary>
		internal void RaiseMouseDown(MouseEventArgs e)
		{
			OnMouseDown(e);
		}

		internal void RaiseDoubleClick()
		{
			OnDoubleClick(EventArgs.Empty);
		}

		internal void RaiseClick()
		{
			OnClick(EventArgs.Empty);
		}

		/// <summary>
		/// Rebuilds the message with this control's handle so its WndProc handles it as its own.
		/// </summary>
		internal void ForwardMessage(ref Message message)
		{
			Message forwarded = Message.Create(Handle, message.Msg, message.WParam, message.LParam);
			WndProc(ref forwarded);
		}

		internal void RaiseMouseLeave()
		{
			OnMouseLeave(EventArgs.Empty);
		}

		internal void RaiseMouseHover()
		{
			OnMouseHover(EventArgs.Empty);
		}

		internal void RaiseMouseEnter()
		{
			OnMouseEnter(EventArgs.Empty);
		}

		/// <summary>
		/// Raises KeyDown with Tab, which also reaches OnKeyDown's shortcut check but carries no
		/// Ctrl flag.
		/// </summary>
		internal void RaiseTabKeyDown()
		{
			OnKeyDown(new KeyEventArgs(Keys.Tab));
		}

		/// <summary>
		/// Runs through ExecuteCommand without UI; nothing happens without a document.
		/// </summary>
		internal void ClearSelection()
		{
			if (!HasDocument())
			{
				return;
			}

			ExecuteCommand(2007, null, false, true);
		}

		/// <summary>
		/// This class handles the post filter properties of the design
		///  Removing Text
		/// </summary>
    protected internal class HtmlEditorDesigner : ControlDesigner
		{
			/// <summary>
			/// Removes Text from the designer's property list.
			/// </summary>
			protected override void PostFilterProperties( System.Collections.IDictionary properties )
			{
        properties.Remove("Text");
				base.PostFilterProperties( properties );
			}
		}

    //
    // Overridden message pump to intercept the mouse messages
    // being sent to the mshtml.
    //
    private class MessageHookWindow : NativeWindow
    {
      const int WM_KEYFIRST = 0x0100;
      const int WM_KEYLAST = 0x0108;
      const int WM_MOUSEFIRST = 0x0200;
      const int WM_LBUTTONDOWN = 0x0201;
      const int WM_LBUTTONUP = 0x0202;
      const int WM_LBUTTONDBLCLK = 0x0203;
      const int WM_RBUTTONDOWN = 0x0204;
      const int WM_RBUTTONDBLCLK = 0x0206;
      const int WM_MBUTTONDBLCLK = 0x0209;
      const int WM_MOUSEWHEEL = 0x020A;
      const int WM_MOUSEHOVER = 0x02A1;
      const int WM_MOUSELEAVE = 0x02A3;

      /// <summary>
      /// Control that receives the mirrored messages and events.
      /// </summary>
      HtmlView m_htmlView;

      public MessageHookWindow( HtmlView view )
      {
        m_htmlView = view;
      }

      /// <summary>
      /// The base call runs first so the hooked window handles every message itself. Keys and mouse
      /// moves, button-ups and wheel are then forwarded to the control; button-downs become
      /// MouseDown, double-clicks become DoubleClick, and WM_LBUTTONUP also raises Click.
      /// </summary>
      protected override void WndProc( ref Message message )
      {
        base.WndProc( ref message );

        // keyboard and remaining mouse messages go to the control
        if ((message.Msg >= WM_KEYFIRST && message.Msg <= WM_KEYLAST) ||
            (message.Msg >= WM_MOUSEFIRST && message.Msg <= WM_MOUSEWHEEL &&
             message.Msg != WM_LBUTTONDOWN && message.Msg != WM_RBUTTONDOWN &&
             message.Msg != WM_LBUTTONDBLCLK && message.Msg != WM_MBUTTONDBLCLK &&
             message.Msg != WM_RBUTTONDBLCLK))
        {
          m_htmlView.ForwardMessage( ref message );
        }
        else
        {
          // all other mouse messages
          switch (message.Msg)
          {
            case WM_LBUTTONDOWN:
              // X is the low word and Y the high word of LParam: 0x00320014 gives x 20 and y 50.
              m_htmlView.RaiseMouseDown(new MouseEventArgs(MouseButtons.Left, 1, message.LParam.ToInt32() & 0xFFFF, Convert.ToInt32((message.LParam.ToInt32() & 0xFFFF0000) >> 16), 0));
              break;
            case WM_RBUTTONDOWN:
              m_htmlView.RaiseMouseDown(new MouseEventArgs(MouseButtons.Right, 1, message.LParam.ToInt32() & 0xFFFF, Convert.ToInt32((message.LParam.ToInt32() & 0xFFFF0000) >> 16), 0));
              break;
            case WM_LBUTTONDBLCLK:
            case WM_RBUTTONDBLCLK:
            case WM_MBUTTONDBLCLK:
              m_htmlView.RaiseDoubleClick();
              break;
            case WM_MOUSEHOVER:
              System.Windows.Forms.Application.DoEvents();
              break;
            case WM_MOUSELEAVE:
              System.Windows.Forms.Application.DoEvents();
              break;
          }
        }

        if (message.Msg == WM_LBUTTONUP)
        {
          m_htmlView.RaiseClick();
        }
      }
    }

		/// <summary>
		/// Result of GetCommandState; IsCommandEnabled accepts Enabled and Latched,
		/// IsCommandChecked only Latched.
		/// </summary>
		public enum CommandState
		{
			NotSupported	= 0,
			Supported		= 1,
			Enabled			= 2,
			Latched			= 3,
			Unavailable		= 4
		}
	}
}
