namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// The postal details a USPS registration carries (UspsRegistrationRequest.ShippingInfo); no caller reads any of them
    /// </summary>
    public class PostalRegistrationInfo
    {
    }
}
