namespace RenvaTia.Shipping.Carriers.iParcel.Net
{
    /// <summary>
    /// The login and password of an iParcel account, as its requests send them
    /// </summary>
    public class AccountCredentials
    {
        private readonly string login;
        private readonly string password;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountCredentials(string login, string password)
        {
            this.login = login;
            this.password = password;
        }

        /// <summary>
        /// Gets the login the requests send
        /// </summary>
        public string ApiLogin() => login;

        /// <summary>
        /// Gets the password the requests send
        /// </summary>
        public string ApiPassword() => password;
    }
}
