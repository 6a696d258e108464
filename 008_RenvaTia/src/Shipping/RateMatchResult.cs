using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The edit mode determines how the dialog is currently working, wether editing enabled or disabled and if we have permissions to be editing
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum RateMatchResult
    {
        /// <summary>
        /// Editable
        /// </summary>
        [Description("Editable")] Editable,

        /// <summary>
        /// Permission denied
        /// </summary>
        [Description("Permission denied")] PermissionDenied,

        /// <summary>
        /// Shipment is processed, and only partially editable
        /// </summary>
        [Description("Processed")] Processed,

        /// <summary>
        /// Processing shipment on eBay.
        /// </summary>
        [Description("eBay GSP")] EbayGsp,

        /// <summary>
        /// Processing shipment on Amazon.
        /// </summary>
        [Description("Amazon Buy Shipping API")] AmazonBuyShippingApi
    }
}
