namespace Selteza.Shared.Enums
{
    // Kinds of the data model's stored settings. The shipped code names no values of them: the fields hold
    // the numbers the database stores.

    /// <summary>How a shipping error stands</summary>
    public enum ShippingErrorStatusType { }

    /// <summary>The class of a shipping service</summary>
    public enum ServiceClassification { }

    /// <summary>How a store module confirms its work</summary>
    public enum ModuleConfirmationType { }

    /// <summary>How a ShopSite store authenticates</summary>
    public enum ShopSiteAuthenticationType { }

    /// <summary>How a BigCommerce store authenticates</summary>
    public enum BigCommerceAuthenticationType { }

    /// <summary>How a store's addresses are validated (0 adjusts the address: AddressValidationService2 reads it so)</summary>
    public enum AddressValidationStoreSettingType
    {
        ValidateAndApply = 0,
        ValidateAndNotify = 1,
        ManualOnly = 2,
        Disabled = 3,
        ValidationDisabled = Disabled,
        None = Disabled
    }
}
