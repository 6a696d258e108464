namespace RenvaTia.Stores.Platforms.Shopify.Enums
{
    /// <summary>
    /// Each member pairs a display Description with a second string attribute; keep both when
    /// adding members.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    // The second string attribute is ApiValue, as on the other Shopify enums
    public enum ShippingServiceField
    {
        [global::System.ComponentModel.Description("Shipping Service Code")]
        [global::Selteza.Shared.Utility.ApiValue("code")]
        ServiceCode,
        [global::System.ComponentModel.Description("Shipping Service Name")]
        [global::Selteza.Shared.Utility.ApiValue("title")]
        ServiceName
    }
}
