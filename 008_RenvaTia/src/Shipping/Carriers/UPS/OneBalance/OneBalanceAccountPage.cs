using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Carriers.UPS.OneBalance
{
    /// <summary>
    /// Page of the UPS setup for the account opened through OneBalance
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class OneBalanceAccountPage : WizardPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OneBalanceAccountPage(UpsAccountEntity account)
        {
            Account = account;
        }

        /// <summary>
        /// The account the page is for
        /// </summary>
        public UpsAccountEntity Account { get; }
    }
}
