using System;
using System.ComponentModel;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Exception type used for the windows firewall
    /// </summary>
    public class WindowsFirewallException : Exception
    {
        int error;
        string message;

        /// <summary>
        /// Default .ctor
        /// </summary>
        public WindowsFirewallException()
        { }

        /// <summary>
        /// Wrap the win32 exception
        /// </summary>
        public WindowsFirewallException (Win32Exception ex)
            : base (null, ex)
        {
            error = ex.NativeErrorCode;
            message = ex.Message;
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public WindowsFirewallException (int errorCode, string message)
        {
            error = errorCode;
            this.message = message;
        }

        /// <summary>
        /// The firewall error code
        /// </summary>
        public int ErrorCode { get { return error; } }

        /// <summary>
        /// The error message
        /// </summary>
        public override string Message { get { return "Windows Firewall Error " + message; } }
    }
}
