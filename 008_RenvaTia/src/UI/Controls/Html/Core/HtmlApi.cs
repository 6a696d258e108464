/*
 * Gives managed code typed access to an MSHTML document. HtmlSite creates the document with new
 * HTMLDocument, which the CoClass link turns into creation of the COM class, and then casts the
 * result to whichever interface it needs. Document and element calls bind at call time through
 * IDispatch, so their declared order does not matter. The editing interfaces let a caller create a
 * markup pointer, move it to the caret and read the element that contains it. A designer
 * registered through edit services is handed the editor's events.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

// Interop declarations of the MSHTML interfaces HtmlView and HtmlSite call (only the members they call).
// The document-object-model interfaces are dispatch interfaces: their members bind by name through IDispatch,
// except the Get/Set-form members, which carry their DISPIDs. The editing interfaces (markup, display, caret,
// edit services and designer) are IUnknown vtable interfaces, declared slot by slot up to the last slot called.
namespace RenvaTia.UI.Controls.Html.Core.HtmlApi
{
    /// <summary>
    /// The Guid is the class id of the COM class; the empty body is enough because the runtime
    /// creates the object and callers reach it only through interfaces.
    /// </summary>
    [ComImport, Guid("25336920-03F9-11CF-8FD0-00AA00686F13")]
    public class HTMLDocumentClass
    {
    }

    /// <summary>
    /// CoClass lets C# code write new HTMLDocument(), which creates an HTMLDocumentClass. The
    /// interface itself has no members, so callers cast the object to IHTMLDocument3, IOleObject
    /// and the others.
    /// </summary>
    [ComImport, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), CoClass(typeof(HTMLDocumentClass))]
    public interface HTMLDocument
    {
    }

    [ComImport, Guid("3050F485-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument3
    {
        string DesignMode { get; set; }
        string ReadyState { get; }
        IHTMLElement Body { get; }
        IHTMLElement DocumentElement { get; }
        IHTMLSelectionObject Selection { get; }
        object QueryCommandValue(string cmdID);
        bool ExecCommand(string cmdID, bool showUI, object value);
        IHTMLElement getElementById(string v);
        IHTMLElementCollection getElementsByTagName(string v);
        /// <summary>
        /// The document.write sequence is Open, then one or more Write calls with markup, then
        /// Close, which ends the stream so the document can finish loading.
        /// </summary>
        object Open(string url, object name, object features, object replace);
        /// <summary>
        /// The markup goes over as a single BSTR rather than as an array of variants.
        /// </summary>
        void Write([MarshalAs(UnmanagedType.BStr)] string psarray);
        void Close();
    }

    [ComImport, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLSelectionObject
    {
        /// <summary>
        /// Returns an IHTMLTxtRange when text is selected and an IHTMLControlRange when a control
        /// such as an image is selected, so the caller must test which interface the object
        /// supports.
        /// </summary>
        object CreateRange();
    }

    [ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLElement
    {
        string TagName { get; }
        IHTMLStyle Style { get; }
        int OffsetLeft { get; }
        int OffsetTop { get; }
        int OffsetWidth { get; }
        int OffsetHeight { get; }
        string InnerHTML { get; set; }
        string InnerText { get; }
        string OuterHTML { get; }
        IHTMLElementCollection Children { get; }
        void InsertAdjacentHTML(string where, string html);
        string ID { get; }
    }

    [ComImport, Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLElementCollection
    {
        int Length { get; }
        /// <summary>
        /// The index is a VARIANT, so it may be a number or an element's id or name.
        /// </summary>
        object Item(object index);

        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, Guid("3050F434-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLElement2
    {
        /// <summary>
        /// Scroll sizes measure the element's whole content, while client sizes measure only the
        /// visible area inside its borders and scrollbars.
        /// </summary>
        [DispId(-2147417073)]
        int GetScrollHeight();

        [DispId(-2147417072)]
        int GetScrollWidth();

        [DispId(-2147416093)]
        int GetClientHeight();

        [DispId(-2147416092)]
        int GetClientWidth();
    }

    [ComImport, Guid("3050F25E-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLStyle
    {
        [DispId(-2147413102)]
        void SetOverflow(string overflow);

        /// <summary>
        /// The value is a VARIANT, so it may be a pixel number or a CSS length string.
        /// </summary>
        [DispId(-2147418107)]
        void SetWidth(object width);

        [DispId(-2147418106)]
        void SetHeight(object height);
    }

    [ComImport, Guid("3050F656-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLStyle3
    {
        /// <summary>
        /// The getter and setter share one DISPID because they are the get and put of the same
        /// property.
        /// </summary>
        [DispId(-2147413034)]
        object GetZoom();

        [DispId(-2147413034)]
        void SetZoom(object zoom);
    }

    [ComImport, Guid("3050F1D8-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLBodyElement
    {
        [DispId(-2147413033)]
        void SetScroll(string scroll);
    }

    /// <summary>
    /// Only PasteHTML is called; it replaces the range's content with the given markup.
    /// </summary>
    [ComImport, Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLTxtRange
    {
        void PasteHTML(string html);
    }

    [ComImport, Guid("3050F29C-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLControlRange
    {
        /// <summary>
        /// Zero-based index into the selected controls; item 0 is the first selected element.
        /// </summary>
        IHTMLElement Item(int index);
    }

    /// <summary>
    /// Passed to the designer methods only as an opaque reference; no member is read from it, so
    /// none is declared.
    /// </summary>
    [ComImport, Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLEventObj
    {
    }

    /// <summary>
    /// The values follow the native enum. For example, AfterBegin puts a pointer just inside the
    /// element, before its first content, and AfterEnd puts it just after the end tag.
    /// </summary>
    public enum ELEMENT_ADJACENCY
    {
        ELEM_ADJ_BeforeBegin = 0,
        ELEM_ADJ_AfterBegin = 1,
        ELEM_ADJ_BeforeEnd = 2,
        ELEM_ADJ_AfterEnd = 3
    }

    [ComImport, Guid("3050F4A0-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkupServices
    {
        /// <summary>
        /// A new markup pointer starts unpositioned, so it must be moved before its scope can be
        /// read.
        /// </summary>
        void CreateMarkupPointer([MarshalAs(UnmanagedType.Interface)] out IMarkupPointer ppPointer);
    }

    [ComImport, Guid("3050F49F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkupPointer
    {
        /// <summary>
        /// The IntPtr-typed outputs are raw interface pointers that the runtime neither wraps nor
        /// releases.
        /// </summary>
        void OwningDoc(out IntPtr ppDoc);
        void Gravity(out int pGravity);
        void SetGravity(int gravity);
        void Cling(out int pfCling);
        void SetCling(int fCLing);
        void Unposition();
        void IsPositioned(out int pfPositioned);
        void GetContainer(out IntPtr ppContainer);
        void MoveAdjacentToElement([MarshalAs(UnmanagedType.Interface)] IHTMLElement pElement, ELEMENT_ADJACENCY eAdj);
        void MoveToPointer(IntPtr pPointer);
        void MoveToContainer(IntPtr pContainer, int fAtStart);
        void Left(int fMove, out int pContext, out IntPtr ppElement, IntPtr pcch, IntPtr pchText);
        void Right(int fMove, out int pContext, out IntPtr ppElement, IntPtr pcch, IntPtr pchText);
        /// <summary>
        /// Gives the innermost element that contains the pointer's position.
        /// </summary>
        void CurrentScope([MarshalAs(UnmanagedType.Interface)] out IHTMLElement ppElemCurrent);
    }

    [ComImport, Guid("3050F69D-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayServices
    {
        /// <summary>
        /// The display pointer comes back as a raw IntPtr, which is the form MoveCaretToPointer
        /// takes.
        /// </summary>
        void CreateDisplayPointer(out IntPtr ppDispPointer);
        void TransformRect(IntPtr pRect, int eSource, int eDestination, IntPtr pIElement);
        void TransformPoint(IntPtr pPoint, int eSource, int eDestination, IntPtr pIElement);
        void GetCaret([MarshalAs(UnmanagedType.Interface)] out IHTMLCaret ppCaret);
    }

    [ComImport, Guid("3050F604-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHTMLCaret
    {
        void MoveCaretToPointer(IntPtr pDispPointer, int fScrollIntoView, int eDir);
        void MoveCaretToPointerEx(IntPtr pDispPointer, int fVisible, int fScrollIntoView, int eDir);
        /// <summary>
        /// Writes the caret's position into an existing pointer from CreateMarkupPointer;
        /// CurrentScope on that pointer then gives the element at the caret.
        /// </summary>
        void MoveMarkupPointerToCaret([MarshalAs(UnmanagedType.Interface)] IMarkupPointer pIMarkupPointer);
    }

    [ComImport, Guid("3050F663-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHTMLEditServices
    {
        /// <summary>
        /// After registration the editor calls the designer's four methods for each event.
        /// </summary>
        void AddDesigner([MarshalAs(UnmanagedType.Interface)] IHTMLEditDesigner pIDesigner);
    }

    /// <summary>
    /// Implemented by the site so the editor hands it the document's events before and after it handles them;
    /// S_FALSE (1) lets the editor go on with an event.
    /// </summary>
    [ComImport, Guid("3050F662-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHTMLEditDesigner
    {
        /// <summary>
        /// PreserveSig lets the implementation return S_FALSE itself. Without it, a method that
        /// returned normally would always report S_OK to the editor.
        /// </summary>
        [PreserveSig]
        int PreHandleEvent(int inEvtDispId, [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [PreserveSig]
        int PostHandleEvent(int inEvtDispId, [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [PreserveSig]
        int TranslateAccelerator(int inEvtDispId, [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [PreserveSig]
        int PostEditorEventNotify(int inEvtDispId, [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);
    }
}
