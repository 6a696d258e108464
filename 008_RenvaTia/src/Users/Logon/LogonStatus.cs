namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// The outcome of a logon attempt
    /// </summary>
    public enum LogonStatus
    {
        NotLoggedOn,
        Success,
        Failed,
        LicenseRestricted,
        Error
    }

    /// <summary>
    /// A username and password a user logs on with, and whether to remember them on this computer
    /// </summary>
    public class LogonCredentials
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LogonCredentials(string username, string password, bool remember)
        {
            Username = username;
            Password = password;
            Remember = remember;
        }

        /// <summary>
        /// The user's name
        /// </summary>
        public string Username { get; }

        /// <summary>
        /// The user's password
        /// </summary>
        public string Password { get; }

        /// <summary>
        /// Remember the logon on this computer
        /// </summary>
        public bool Remember { get; }
    }
}
