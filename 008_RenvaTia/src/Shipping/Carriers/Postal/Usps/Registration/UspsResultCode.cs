using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Results of the USPS registration service
    /// </summary>
    public enum UspsResultCode
    {
        [Description("The USPS account could not be registered.")]
        Error_RegisterAccount
    }
}
