using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Texts and settings used for USPS Endicia Express1
    /// </summary>
    public class Express1EndiciaMessages : RegistrationContext
    {
        /// <summary>
        /// Status text
        /// </summary>
        public string GetStatusText()
        {
            int index = 7;
            return ResourceLookup.Invoke("", index);
        }

        /// <summary>
        /// Success text
        /// </summary>
        public string GetSuccessText()
        {
            int index = 12;
            if (IsExpress1Active())
            {
                return ResourceLookup.Invoke("", index);
            }

            return ResourceLookup.Invoke("", index);
        }

        /// <summary>
        /// Failure text
        /// </summary>
        public string GetFailureText()
        {
            int index = 11;
            if (IsExpress1Active())
            {
                return ResourceLookup.Invoke("", index);
            }

            return ResourceLookup.Invoke("", index);
        }

        /// <summary>
        /// Gets a value indicating whether Express1 is active
        /// </summary>
        public bool IsExpress1Active() => Express1Enablement.IsEnabled();

        /// <summary>
        /// Whether registrations go to Express1's live server
        /// </summary>
        public override bool IsLive => !Express1Enablement.IsTestMode;

        /// <summary>
        /// Defines which ApiLogSource should be used for Express1
        /// </summary>
        public override ApiLogSource GetLogSource() => ApiLogSource.UspsExpress1Endicia;
    }
}
