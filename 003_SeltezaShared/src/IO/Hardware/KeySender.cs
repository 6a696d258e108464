/*
 * Translates one of three virtual keys into Windows Forms SendKeys notation and sends it to
 * whichever window has focus, raising an error for any other key.
 */
using System;
using System.Windows.Forms;
using log4net;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Win32.Native;

namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// Wrapper for hardware keyboard
    /// </summary>
    [ComponentRegistrationAttribute(ComponentKind.Keyboard)]
    public class KeySender : IKeySender
    {
        /// <summary>
        /// Send the specified key
        /// </summary>
        public void SendKey(VirtualKeys key)
        {
            string keyString;
            switch (key)
            {
                case VirtualKeys.Tab:
                    keyString = "{TAB}";
                    break;
                case VirtualKeys.Return:
                    keyString = "{ENTER}";
                    break;
                case VirtualKeys.Escape:
                    keyString = "{ESC}";
                    break;
                // Any key without a mapping throws here, so nothing is sent for it.
                default:
                    throw new ArgumentOutOfRangeException(nameof(key), key, "Invalid key to send.");
            }

            // Send queues the keystroke and returns without waiting for it to be processed.
            SendKeys.Send(keyString);
        }
    }
}
