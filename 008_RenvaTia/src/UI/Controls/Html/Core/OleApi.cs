/*
 * Declares the OLE structures, API functions and interfaces through which the HTML view embeds and
 * activates its document. HtmlSite implements the site interfaces (client site, document site),
 * and MSHTML calls them back. IOleObject is the one the site calls on the document. Every
 * interface here is IUnknown-based, so the declared member order must match the native slot order.
 * PreserveSig members hand HRESULTs back as ints instead of throwing, which lets both sides pass
 * codes such as S_FALSE and E_NOTIMPL unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Selteza.Shared.Win32;

#pragma warning disable CS1591

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// OLE structures and functions the HTML view's document hosting uses
    /// </summary>
    public static class OleApi
    {
        /// <summary>
        /// OLEINPLACEFRAMEINFO: the frame the in-place document is told about; cb holds the structure's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class OIFI
        {
            /// <summary>
            /// The caller fills in cb with the structure's size before asking for the window
            /// context; HtmlSite.GetWindowContext leaves it unchanged.
            /// </summary>
            public int cb;
            public int fMDIApp;
            public IntPtr hwndFrame;
            public IntPtr hAccel;
            public int cAccelEntries;
        }

        /// <summary>
        /// OLEMENUGROUPWIDTHS: the number of menus in each of the six menu groups.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class OleMenuGroupWidths
        {
            /// <summary>
            /// ByValArray with SizeConst 6 marshals six ints inline, so the array must hold exactly
            /// six elements; the initializer guarantees that.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public int[] widths = new int[6];
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct OLECMD
        {
            /// <summary>
            /// QueryStatus writes the command's state flags into cmdf for each entry it is given.
            /// </summary>
            public int cmdID;
            public int cmdf;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct OLECMDTEXT
        {
            /// <summary>
            /// cwBuf gives the caller's buffer length in characters, and cwActual receives the
            /// length of the text.
            /// </summary>
            public int cmdtextf;
            public int cwActual;
            public int cwBuf;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string rgwz;
        }

        /// <summary>
        /// Returns an HRESULT; a null pmkContext makes szURL be parsed as an absolute URL.
        /// </summary>
        [DllImport("urlmon.dll", CharSet = CharSet.Unicode)]
        public static extern int CreateURLMoniker(IMoniker pmkContext, string szURL, out IMoniker ppmk);

        /// <summary>
        /// The reserved argument must be zero; the result is an HRESULT and the bind context comes
        /// back in ppbc.
        /// </summary>
        [DllImport("ole32.dll")]
        public static extern int CreateBindCtx(int reserved, out IBindCtx ppbc);
    }

    /// <summary>
    /// Declared without members because it is only handed out as null, in place of a separate
    /// document window.
    /// </summary>
    [ComImport, Guid("00000115-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceUIWindow
    {
    }

    [ComImport, Guid("B722BCCB-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleCommandTarget
    {
        /// <summary>
        /// The command array is [In, Out], so the flags the target writes into each entry are
        /// copied back into the caller's array.
        /// </summary>
        [PreserveSig]
        int QueryStatus(ref Guid pguidCmdGroup, int cCmds, [In, Out] OleApi.OLECMD[] prgCmds, [In, Out] OleApi.OLECMDTEXT pCmdText);

        /// <summary>
        /// Each object element is marshaled as a VARIANT; pvaOut is copied back so the target's
        /// results reach the caller.
        /// </summary>
        [PreserveSig]
        int Exec(ref Guid pguidCmdGroup, int nCmdID, int nCmdexecopt, [In, MarshalAs(UnmanagedType.LPArray)] object[] pvaIn, [In, Out, MarshalAs(UnmanagedType.LPArray)] object[] pvaOut);
    }

    [ComImport, Guid("0000010D-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IViewObject
    {
        /// <summary>
        /// lprcBounds is the drawing rectangle in the units of hdcDraw.
        /// </summary>
        [PreserveSig]
        int Draw(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, IntPtr hdcTargetDev, IntPtr hdcDraw, [In] NativeMethods.NativeRect lprcBounds, [In] ref NativeMethods.NativeRect lprcWBounds, IntPtr pfnContinue, int dwContinue);
    }

    [ComImport, Guid("79EAC9C9-BAF9-11CE-8C82-00AA004BA90B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistMoniker
    {
        void GetClassID(out Guid pClassID);

        [PreserveSig]
        int IsDirty();

        /// <summary>
        /// Loads the object from a moniker, such as one made by CreateURLMoniker, together with a
        /// bind context from CreateBindCtx.
        /// </summary>
        void Load(int fFullyAvailable, IMoniker pimkName, IBindCtx pibc, int grfMode);
    }

    [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComServiceProvider
    {
        /// <summary>
        /// The returned pointer carries a reference the caller owns and must release.
        /// </summary>
        [PreserveSig]
        int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject);
    }

    [ComImport, Guid("00000118-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleClientSite
    {
        /// <summary>
        /// HtmlSite's results, E_NOTIMPL for saving and monikers and S_OK for the rest, reach the
        /// document as returned.
        /// </summary>
        [PreserveSig]
        int SaveObject();

        [PreserveSig]
        int GetMoniker(int dwAssign, int dwWhichMoniker, out IMoniker ppmk);

        [PreserveSig]
        int GetContainer(out IntPtr ppContainer);

        [PreserveSig]
        int ShowObject();

        [PreserveSig]
        int OnShowWindow([MarshalAs(UnmanagedType.Bool)] bool fShow);

        [PreserveSig]
        int RequestNewObjectLayout();
    }

    [ComImport, Guid("00000112-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleObject
    {
        /// <summary>
        /// The members are declared in slot order up to DoVerb, the last one called. SetClientSite
        /// must come first, because the document calls back into the site it is given.
        /// </summary>
        [PreserveSig]
        int SetClientSite(IOleClientSite pClientSite);

        [PreserveSig]
        int GetClientSite(out IOleClientSite ppClientSite);

        [PreserveSig]
        int SetHostNames([MarshalAs(UnmanagedType.LPWStr)] string szContainerApp, [MarshalAs(UnmanagedType.LPWStr)] string szContainerObj);

        [PreserveSig]
        int Close(int dwSaveOption);

        [PreserveSig]
        int SetMoniker(int dwWhichMoniker, IMoniker pmk);

        [PreserveSig]
        int GetMoniker(int dwAssign, int dwWhichMoniker, out IMoniker ppmk);

        [PreserveSig]
        int InitFromData(IntPtr pDataObject, [MarshalAs(UnmanagedType.Bool)] bool fCreation, int dwReserved);

        [PreserveSig]
        int GetClipboardData(int dwReserved, out IntPtr ppDataObject);

        /// <summary>
        /// lprcPosRect is the object's position in the client coordinates of hwndParent.
        /// </summary>
        [PreserveSig]
        int DoVerb(int iVerb, IntPtr lpmsg, IOleClientSite pActiveSite, int lindex, IntPtr hwndParent, [In] NativeMethods.NativeRect lprcPosRect);
    }

    [ComImport, Guid("B722BCC7-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleDocumentSite
    {
        /// <summary>
        /// The document calls ActivateMe on its site while carrying out a show verb, passing the
        /// view the site should activate.
        /// </summary>
        [PreserveSig]
        int ActivateMe(IOleDocumentView pViewToActivate);
    }
}
