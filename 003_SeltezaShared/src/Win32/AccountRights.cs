using System;
using System.Diagnostics.Contracts;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Helpers for win32 security
    /// </summary>
    public static class AccountRights
    {
        /// <summary>
        /// Give the specified user specialPrivilege
        /// </summary>
        [Pure]
        public static void GrantAccountRight (string domainName, string userName, string specialPriviledge)
        {
            int eUse;
            int cchDomainName;
            int cbSid;
            IntPtr Sid;
            int err;
            StringBuilder domainSb;
            StringBuilder errors;

            if (!String.IsNullOrWhiteSpace (domainName))
            {
                userName = String.Format ("{0}\\{1}", domainName, userName);
            }

            eUse = 0;
            cchDomainName = 0;
            cbSid = 0;
            Sid = IntPtr.Zero;
            err = 0;
            domainSb = null;
            errors = new StringBuilder();

            // Get the required buffer size or id
            LsaNative.LookupAccountName (null, userName, Sid, ref cbSid, null, ref cchDomainName, ref eUse);

            domainSb = new StringBuilder (cchDomainName);

            Sid = Marshal.AllocHGlobal (cbSid);
            if (!LsaNative.LookupAccountName (null, userName, Sid, ref cbSid, domainSb, ref cchDomainName, ref eUse))
            {
                err = Marshal.GetLastWin32Error ();
                errors.AppendLine ("LookupAccountName failed: " + err);
            }
            else
            {
                LsaNative.LsaUnicodeString systemName = default(LsaNative.LsaUnicodeString);
                LsaNative.LsaObjectAttributes objectAttributes = default(LsaNative.LsaObjectAttributes);

                // 0x1FFF = POLICY_ALL_ACCESS
                err = LsaNative.LsaNtStatusToWinError (LsaNative.LsaOpenPolicy (ref systemName, ref objectAttributes, 8191, out IntPtr pHandle));
                if (err != 0)
                {
                    errors.AppendLine ("LsaOpenPolicy failed: " + err);
                }
                else
                {
                    LsaNative.LsaUnicodeString[] privileges = new LsaNative.LsaUnicodeString[1];
                    privileges[0] = new LsaNative.LsaUnicodeString
                    {
                        Buffer = Marshal.StringToHGlobalUni (specialPriviledge),
                        Length = (ushort)(specialPriviledge.Length * 2),
                        MaximumLength = (ushort)((specialPriviledge.Length + 1) * 2)
                    };

                    err = LsaNative.LsaNtStatusToWinError (LsaNative.LsaAddAccountRights (pHandle, Sid, privileges, 1));
                    if (err != 0)
                    {
                        errors.AppendLine ("LsaAddAccountRights failed: " + err);
                    }

                    Marshal.FreeHGlobal (privileges[0].Buffer);

                    err = LsaNative.LsaClose (pHandle);
                    if (err != 0)
                    {
                        errors.AppendLine ("LsaClose failed: " + err);
                    }
                }

                LsaNative.FreeSid (Sid);
            }

            if (errors.Length > 0)
            {
                throw new Win32Exception (errors.ToString ());
            }
        }
    }
}
