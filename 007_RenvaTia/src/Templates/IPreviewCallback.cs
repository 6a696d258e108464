using System.Runtime.InteropServices;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Callback interface to be called from the client-side script sent during preview printing.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPreviewCallback
    {
        /// <summary>
        /// The preview is finished being generated.
        /// </summary>
        void IEPreviewReady();

        /// <summary>
        /// The print button was clicked in the preview page.
        /// </summary>
        void IEPreviewPrintNow();
    }
}
