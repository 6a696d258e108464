using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;

/// <summary>
/// WPeCommerce module store type
/// </summary>
[ImportType(ImportKind.Self)]
[KeyedComponent(typeof(StoreTypeAttribute), StoreTypeCode.WPeCommerce)]
public class WPeCommerceStoreType : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public WPeCommerceStoreType(StoreEntity store, IMessageHelper messageHelper, bpj requestResponseHelper)
        : base(store, messageHelper, requestResponseHelper)
    {
    }

    /// <summary>
    /// Storetype
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.WPeCommerce;
    }

    /// <summary>
    /// Module ApiLogSource
    /// </summary>
    public override ApiLogSource GetApiLogSource()
    {
        return ApiLogSource.WPeCommerce;
    }

    /// <summary>
    /// Display name of the store type
    /// </summary>
    public override string GetStoreDisplayName()
    {
        return "";
    }
}
