using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// View used to prompt the user for an Express1 registration
    /// </summary>
    public interface IRegistrationView
    {
        /// <summary>
        /// Prompts for registration with the specified owner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="accountId">The account id.</param>
        /// <returns>A DialogResult</returns>
        DialogResult PromptForRegistration(IWin32Window owner, long accountId);
    }
}
