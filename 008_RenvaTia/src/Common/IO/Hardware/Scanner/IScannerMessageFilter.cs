using System.Windows.Forms;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Message filter for scanner input
    /// </summary>
    public interface IScannerMessageFilter : IMessageFilter
    {
        /// <summary>
        /// Start listening
        /// </summary>
        void StartListening();

        /// <summary>
        /// Stop listening
        /// </summary>
        void StopListening();
    }
}
