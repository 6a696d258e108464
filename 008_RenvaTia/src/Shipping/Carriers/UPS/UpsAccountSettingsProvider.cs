using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Provides settings for UPS accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class UpsAccountSettingsProvider : IUpsWebClient
    {
        /// <summary>
        /// Get the setting for the given account and entered value
        /// </summary>
        public string GetAccountSetting(UpsAccountEntity account, string enteredPassword)
        {
            return FedExAccountEditorDialog.GetPassword(account, enteredPassword);
        }

        /// <summary>
        /// Get the default setting
        /// </summary>
        public string GetDefaultSetting() =>
            FedExAccountEditorDialog.GetEmailNotificationPassword();
    }
}
