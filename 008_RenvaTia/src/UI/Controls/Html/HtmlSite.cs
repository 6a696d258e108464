/*
 * Hosts an MSHTML document inside an HtmlView's window through the OLE document protocol.
 * CreateDocument must run first. ShowDocument sends the show verb, and during that call the
 * document calls back ActivateMe with its view; the view is kept in documentView and drives all
 * later resizing, hiding and activation. The remaining callbacks answer the document's questions
 * about the hosting window and rectangle, or simply accept what it reports. As the registered edit
 * designer, the site renews the view's selection state after every editor event. Dispose tears
 * down the view, then the document.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using RenvaTia.UI.Controls.Html.Core;
using Selteza.Shared.Win32;
using HtmlApi = RenvaTia.UI.Controls.Html.Core.HtmlApi;

namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// The OLE site an HtmlView hosts its MSHTML document in: creates the document, places its view in the control's
    /// window and activates it. Windows only (MSHTML is a COM server).
    /// </summary>
    [ComVisible(true)]
    public class HtmlSite : IOleClientSite, IOleInPlaceSite, IOleDocumentSite, IOleInPlaceFrame, HtmlApi.IHTMLEditDesigner, IDisposable
    {
        private const int S_OK = 0;
        private const int S_FALSE = 1;
        private const int E_NOTIMPL = unchecked((int) 0x80004001);
        private const int OLEIVERB_SHOW = -1;
        private const int OLECLOSE_NOSAVE = 1;

        /// <summary>
        /// The hosting control: its handle is the parent window, its client size sets the document
        /// rectangle, and it receives selection and status notifications.
        /// </summary>
        private readonly HtmlView view;
        /// <summary>
        /// Set by CreateDocument and cleared by Dispose, so ShowDocument must run between those two
        /// calls.
        /// </summary>
        private IOleObject oleObject;
        /// <summary>
        /// Null until the document calls ActivateMe. Every member that uses it checks for null
        /// first, so those calls do nothing before activation and after Dispose.
        /// </summary>
        private IOleDocumentView documentView;

        public HtmlSite(HtmlView view)
        {
            this.view = view;
        }

        public event HtmlLinkClickedHandler ElementMoving;

        public event HtmlLinkClickedHandler ElementSizing;

        public HtmlApi.HTMLDocument Document { get; private set; }

        /// <summary>
        /// Whether the document's view is UI-active (has the keyboard) rather than only in-place active.
        /// </summary>
        public bool FullyActive { get; set; }

        /// <summary>
        /// Must be called before ShowDocument. Giving the document this site is what lets it call
        /// back GetWindowContext, ActivateMe and the other members below.
        /// </summary>
        public void CreateDocument()
        {
            Document = new HtmlApi.HTMLDocument();
            oleObject = (IOleObject) Document;
            oleObject.SetClientSite(this);
        }

        /// <summary>
        /// The view's handle becomes the parent window and GetViewRect the position. In answer, the
        /// document calls ActivateMe, which fills documentView.
        /// </summary>
        public void ShowDocument()
        {
            oleObject.DoVerb(OLEIVERB_SHOW, IntPtr.Zero, this, 0, view.Handle, GetViewRect());
        }

        public void HideDocument()
        {
            documentView?.Show(false);
        }

        /// <summary>
        /// Call it whenever the control's size or border changes, so the document view follows the
        /// new GetViewRect.
        /// </summary>
        public void ResizeSite()
        {
            NativeMethods.NativeRect rect = GetViewRect();
            documentView?.SetRect(ref rect);
        }

        /// <summary>
        /// Keeps FullyActive in step with UIActivate; it does nothing until ActivateMe has supplied
        /// a view.
        /// </summary>
        public void ActivateDocument()
        {
            if (documentView != null)
            {
                documentView.UIActivate(true);
                FullyActive = true;
            }
        }

        public void DeactivateDocument()
        {
            if (documentView != null)
            {
                documentView.UIActivate(false);
                FullyActive = false;
            }
        }

        /// <summary>
        /// Lets the view bring its selection-dependent state up to date.
        /// </summary>
        public void UpdateUI()
        {
            view.RaiseSelectionChanged();
        }

        /// <summary>
        /// Closes the view before the document. Clearing the client site removes the document's
        /// reference back to this object. Document is the same wrapper as oleObject and is already
        /// released, so it is only cleared. Because each reference is set to null, a second call
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if (documentView != null)
            {
                documentView.UIActivate(false);
                documentView.Show(false);
                documentView.Close(0);
                Marshal.ReleaseComObject(documentView);
                documentView = null;
            }

            if (oleObject != null)
            {
                oleObject.Close(OLECLOSE_NOSAVE);
                oleObject.SetClientSite(null);
                Marshal.ReleaseComObject(oleObject);
                oleObject = null;
            }

            Document = null;
        }

        private NativeMethods.NativeRect GetViewRect()
        {
            // Example: a bordered 300×200 client area gives an inset of 2 and the values (2, 2,
            // 298, 198). Width and height are clamped to at least the inset, so a control 3 pixels
            // wide still gives a third value of 2 rather than 1.
            int inset = view.GetFrameStyle() == System.Windows.Forms.BorderStyle.None ? 0 : 2;
            return new NativeMethods.NativeRect(inset, inset, Math.Max(inset, view.ClientSize.Width - inset), Math.Max(inset, view.ClientSize.Height - inset));
        }

        // IOleClientSite
        public int SaveObject() => E_NOTIMPL;

        public int GetMoniker(int dwAssign, int dwWhichMoniker, out IMoniker ppmk)
        {
            ppmk = null;
            return E_NOTIMPL;
        }

        public int GetContainer(out IntPtr ppContainer)
        {
            ppContainer = IntPtr.Zero;
            return E_NOTIMPL;
        }

        public int ShowObject() => S_OK;

        public int OnShowWindow(bool fShow) => S_OK;

        public int RequestNewObjectLayout() => S_OK;

        // IOleDocumentSite
        public int ActivateMe(IOleDocumentView pViewToActivate)
        {
            // The in-place site must be set before UIActivate. ResizeSite can only reach the view
            // once documentView has been set here, so it runs before Show to make the view appear
            // at its final rectangle. The designer is set up last, when the document is active.
            documentView = pViewToActivate;
            documentView.SetInPlaceSite(this);
            documentView.UIActivate(true);
            ResizeSite();
            documentView.Show(true);
            FullyActive = true;
            view.InitializeDesigner();
            return S_OK;
        }

        // IOleInPlaceSite and IOleInPlaceFrame
        public int GetWindow(out IntPtr phwnd)
        {
            // The control's window is the parent of the document's in-place window.
            phwnd = view.Handle;
            return S_OK;
        }

        public int ContextSensitiveHelp(bool fEnterMode) => E_NOTIMPL;

        public int CanInPlaceActivate() => S_OK;

        public int OnInPlaceActivate() => S_OK;

        public int OnUIActivate() => S_OK;

        public int GetWindowContext(out IOleInPlaceFrame ppFrame, out IOleInPlaceUIWindow ppDoc, out NativeMethods.NativeRect lprcPosRect, out NativeMethods.NativeRect lprcClipRect, OleApi.OIFI lpFrameInfo)
        {
            // The site also acts as the frame. A null ppDoc means there is no separate document
            // window. The clipping rectangle equals the position rectangle, and the frame declares
            // no accelerator table.
            ppFrame = this;
            ppDoc = null;
            lprcPosRect = GetViewRect();
            lprcClipRect = lprcPosRect;
            lpFrameInfo.fMDIApp = 0;
            lpFrameInfo.hwndFrame = view.Handle;
            lpFrameInfo.hAccel = IntPtr.Zero;
            lpFrameInfo.cAccelEntries = 0;
            return S_OK;
        }

        /// <summary>
        /// S_FALSE declines the request, so the site never scrolls itself.
        /// </summary>
        public int Scroll(NativeMethods.ScrollExtent scrollExtent) => S_FALSE;

        public int OnUIDeactivate(bool fUndoable) => S_OK;

        public int OnInPlaceDeactivate() => S_OK;

        public int DiscardUndoState() => S_OK;

        public int DeactivateAndUndo() => S_OK;

        public int OnPosRectChange(NativeMethods.NativeRect lprcPosRect) => S_OK;

        public int GetBorder(out NativeMethods.NativeRect lprectBorder)
        {
            lprectBorder = GetViewRect();
            return S_OK;
        }

        public int RequestBorderSpace(NativeMethods.NativeRect pborderwidths) => S_OK;

        public int SetBorderSpace(NativeMethods.NativeRect pborderwidths) => S_OK;

        public int SetActiveObject(IOleInPlaceActiveObject pActiveObject, string pszObjName) => S_OK;

        public int InsertMenus(IntPtr hmenuShared, OleApi.OleMenuGroupWidths lpMenuWidths) => E_NOTIMPL;

        public int SetMenu(IntPtr hmenuShared, IntPtr holemenu, IntPtr hwndActiveObject) => S_OK;

        public int RemoveMenus(IntPtr hmenuShared) => E_NOTIMPL;

        /// <summary>
        /// Forwards the document's status text to the view's listeners.
        /// </summary>
        public int SetStatusText(string pszStatusText)
        {
            view.RaiseStatusTextChanged(pszStatusText);
            return S_OK;
        }

        public int EnableModeless(bool fEnable) => S_OK;

        /// <summary>
        /// S_FALSE tells the document the message was not translated, so it goes on through normal
        /// processing.
        /// </summary>
        public int TranslateAccelerator(NativeMethods.NativeMessage lpmsg, short wID) => S_FALSE;

        // IHTMLEditDesigner: the editor goes on with every event; after each, the view's selection state is renewed.
        public int PreHandleEvent(int inEvtDispId, HtmlApi.IHTMLEventObj pIEventObj) => S_FALSE;

        /// <summary>
        /// Runs after the editor has handled each event, whatever its kind, so the view's
        /// selection-dependent state is refreshed after every keystroke and click.
        /// </summary>
        public int PostHandleEvent(int inEvtDispId, HtmlApi.IHTMLEventObj pIEventObj)
        {
            UpdateUI();
            return S_FALSE;
        }

        public int TranslateAccelerator(int inEvtDispId, HtmlApi.IHTMLEventObj pIEventObj) => S_FALSE;

        public int PostEditorEventNotify(int inEvtDispId, HtmlApi.IHTMLEventObj pIEventObj) => S_FALSE;
    }
}
