using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel
{
    /// <summary>
    /// Global state for whether UPS through DalvaVel is enabled
    /// </summary>
    [ComponentRegistration(RegistrationScope.Application, SingleInstance = true)]
    public class UpsDalvaVelSettings
    {
        bool showUpsInvoiceNotice;

        /// <summary>
        /// Get whether the setting is enabled
        /// </summary>
        public bool GetIsEnabled()
        {
            return showUpsInvoiceNotice;
        }

        /// <summary>
        /// Set whether the setting is enabled
        /// </summary>
        public void SetIsEnabled(bool value)
        {
            showUpsInvoiceNotice = value;
        }
    }
}
