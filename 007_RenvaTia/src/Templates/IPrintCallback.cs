using System.Runtime.InteropServices;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Interface to be called by the script dealing with printing via Internet Explorer.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPrintCallback
    {
        /// <summary>
        /// Fired after IE has finished sending all the documents to the printer
        /// </summary>
        void IEPrintingComplete();

        /// <summary>
        /// Fired if there was an error during printing
        /// </summary>
        void IEPrintingError(string message, string line);
    }
}
