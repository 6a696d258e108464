using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Why i-parcel account credentials are refused (each its description)
    /// </summary>
    public enum iParcelAccountError
    {
        [Description("Please enter a valid i-parcel username and password.")]
        PasswordIsNullAUsername
    }
}
