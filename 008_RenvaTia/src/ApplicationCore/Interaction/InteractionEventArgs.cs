using System;
using System.Windows.Forms;
using Selteza.Shared.UI;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// EventArgs for an interaction outcome
    /// </summary>
    public class InteractionEventArgs : EventArgs
    {
        readonly InteractionResult state;
        readonly string message;

        /// <summary>
        /// Default state with null message
        /// </summary>
        public InteractionEventArgs()
        {
            state = InteractionResult.None;
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public InteractionEventArgs(InteractionResult state, string message)
        {
            this.state = state;
            this.message = message;
        }

        /// <summary>
        /// Result state
        /// </summary>
        public InteractionResult Kind()
        {
            return state;
        }

        /// <summary>
        /// Message for the user
        /// </summary>
        public string Message()
        {
            return message;
        }

        /// <summary>
        /// Show the message to the user, depending on the state
        /// </summary>
        public void ShowMessage(IWin32Window owner)
        {
            if (state == InteractionResult.Confirmed)
            {
                MessageHelper.ShowInformation(owner, message);
            }

            if (state == InteractionResult.Declined)
            {
                MessageHelper.ShowError(owner, message);
            }
        }
    }
}
