using System;
using System.Runtime.InteropServices;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// The account credentials' password as the logon takes it
    /// </summary>
    public static class CredentialsExtensions
    {
        /// <summary>
        /// The password of the credentials in plain text (empty if there is none)
        /// </summary>
        public static string GetKey(this ICredentials credentials)
        {
            if (credentials.Password == null)
            {
                return string.Empty;
            }

            IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(credentials.Password);
            try
            {
                return Marshal.PtrToStringUni(text);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }
    }
}
