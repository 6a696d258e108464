/*
 * P/Invoke declarations for granting account rights through the Local Security Authority, plus
 * helpers for watching a process's GDI handle use. The calls fit together in order:
 * LookupAccountName turns an account name into a SID, LsaOpenPolicy gives a policy handle, and
 * LsaAddAccountRights grants rights to that SID. LsaClose then releases the handle, and NTSTATUS
 * results go through LsaNtStatusToWinError. GetGuiResources, read against GetGDILimit, lets a
 * caller compare the current handle count with the limit.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Windows security (LSA) and GDI functions
    /// </summary>
    public static class LsaNative
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct LsaUnicodeString
        {
            /// <summary>
            /// Length and MaximumLength count bytes in Buffer, not characters.
            /// </summary>
            public ushort Length;
            public ushort MaximumLength;
            public IntPtr Buffer;
        }

        /// <summary>
        /// Sequential layout keeps the fields in native order; they must match the native structure
        /// field for field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LsaObjectAttributes
        {
            public int Length;
            public IntPtr RootDirectory;
            public IntPtr ObjectName;
            public int Attributes;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
        }

        /// <summary>
        /// SetLastError is on, so Marshal.GetLastWin32Error gives the failure reason. cbSid and
        /// cchReferencedDomainName carry buffer sizes in and the needed sizes back out.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LookupAccountName(string systemName, string accountName, IntPtr sid, ref int cbSid,
            StringBuilder referencedDomainName, ref int cchReferencedDomainName, ref int use);

        /// <summary>
        /// Returns an NTSTATUS, 0 on success; the handle it gives must later be passed to LsaClose.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern uint LsaOpenPolicy(ref LsaUnicodeString systemName, ref LsaObjectAttributes objectAttributes, int desiredAccess, out IntPtr policyHandle);

        [DllImport("advapi32.dll")]
        public static extern uint LsaAddAccountRights(IntPtr policyHandle, IntPtr accountSid, LsaUnicodeString[] userRights, int countOfRights);

        [DllImport("advapi32.dll")]
        public static extern int LsaClose(IntPtr policyHandle);

        /// <summary>
        /// Converts the uint results of the Lsa calls above into Win32 error codes.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int LsaNtStatusToWinError(uint status);

        [DllImport("advapi32.dll")]
        public static extern IntPtr FreeSid(IntPtr sid);

        [DllImport("user32.dll")]
        public static extern int GetGuiResources(IntPtr process, int flags);

        /// <summary>
        /// The per-process limit of GDI handles (the GDIProcessHandleQuota setting; 10000 when unset)
        /// </summary>
        public static long GetGDILimit()
        {
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows"))
            {
                // using accepts a null key. A missing key or value falls back to 10000, and
                // Convert.ToInt64 turns the stored DWORD into a long.
                return Convert.ToInt64(key?.GetValue("GDIProcessHandleQuota") ?? 10000);
            }
        }
    }
}
