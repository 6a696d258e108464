using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Carriers.UPS.OneBalance
{
    /// <summary>
    /// Last page of the UPS setup when its account was opened through OneBalance
    /// </summary>
    public class OneBalanceSuccessPage : WizardPage
    {
    }
}
