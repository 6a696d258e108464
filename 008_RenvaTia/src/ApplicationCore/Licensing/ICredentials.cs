using System.Security;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Credentials of a license account
    /// </summary>
    public interface ICredentials
    {
        SecureString Password { get; set; }

        string Email { get; set; }

        /// <summary>
        /// The password as text (what the logon and the store setup take)
        /// </summary>
        string GetKey();

        /// <summary>
        /// Username is read-only, while Email and Password are settable.
        /// </summary>
        string Username { get; }

        /// <summary>
        /// The return type is ApiResult, not a Task.
        /// </summary>
        Result2<LicenseAccount> LoginAsync(bool value);
    }
}
