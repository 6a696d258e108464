/*
 * Shows or hides the elevation shield icon on a button by sending BCM_SETSHIELD to its native
 * handle, on Vista or later only. The flag defaults to shown, and setting it sends the message at
 * once if the handle exists. Otherwise the HandleCreated handler applies the stored flag later.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls
{
    public class ShieldButton : Button
    {
        const int BCM_SETSHIELD = 0x160C;

        bool shieldShown = true;

        public ShieldButton()
        {
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                // The native button draws the shield only with system flat style.
                FlatStyle = FlatStyle.System;
                HandleCreated += this.OnHandleCreated;
            }
        }

        private void OnHandleCreated(object sender, EventArgs e)
        {
            ApplyShieldShown();
        }

        public bool IsShieldShown()
        {
            return shieldShown;
        }

        public void SetShieldShown(bool value)
        {
            if (shieldShown == value)
            {
                return;
            }

            shieldShown = value;

            if (!IsHandleCreated)
            {
                return;
            }

            ApplyShieldShown();
        }

        private void ApplyShieldShown()
        {
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                // The lParam of 1 shows the shield and 0 hides it.
                NativeMethods.SendMessage(Handle, BCM_SETSHIELD, IntPtr.Zero, new IntPtr(IsShieldShown() ? 1 : 0));
            }
        }
    }
}
