using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Why FedEx dry ice can't be rated or shipped, as the dry ice request builder tells the user
    /// </summary>
    public enum FedExDryIceFailureReasons
    {
        /// <summary>
        /// Dry ice goes only in the shipper's own packaging (FedExPackagingType.YourPackaging)
        /// </summary>
        [Description("Dry ice can only be shipped in your own packaging.")]
        FedExPackageTypeOnly
    }
}
