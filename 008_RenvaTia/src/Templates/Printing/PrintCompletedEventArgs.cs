using System;
using System.ComponentModel;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Event args for a completed print job
    /// </summary>
    public class PrintCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly PrintAction result;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintCompletedEventArgs(PrintAction result, Exception ex, bool cancelled, object userState) :
            base(ex, cancelled, userState)
        {
            this.result = result;
        }

        /// <summary>
        /// The print result
        /// </summary>
        public PrintAction Result => result;
    }
}
