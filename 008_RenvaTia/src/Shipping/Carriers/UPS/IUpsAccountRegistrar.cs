using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Registers and manages UPS accounts
    /// </summary>
    public interface IUpsAccountRegistrar
    {
        /// <summary>
        /// Calls OpenAccount asking the server to approve an account registration.
        /// </summary>
        OpenAccountResponse OpenAccount(OpenAccountRequest request);

        /// <summary>
        /// Registers the account.
        /// </summary>
        RegisterResponse RegisterAccount(RegisterRequest request);

        /// <summary>
        /// Manages the account.
        /// </summary>
        ManageAccountResponse ManageAccount(ManageAccountRequest request);
    }
}
