using System;

namespace RenvaTia.Email
{
    /// <summary>
    /// Event that holds the state of email updates
    /// </summary>
    public class SendStateEventArgs : EventArgs
    {
        // running
        private bool running;

        /// <summary>
        /// Constructor
        /// </summary>
        public SendStateEventArgs(bool running)
        {
            this.running = running;
        }

        /// <summary>
        /// Is the email updating running
        /// </summary>
        public bool IsEnabled
        {
            get { return running; }
        }
    }
}
