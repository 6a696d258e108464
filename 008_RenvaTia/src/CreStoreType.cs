using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;

/// <summary>
/// Cre module store type
/// </summary>
[KeyedComponent(typeof(StoreTypeAttribute), StoreTypeCode.CreLoaded)]
[ImportType(ImportKind.Self)]
internal class CreStoreType : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public CreStoreType(StoreEntity store, IMessageHelper messageHelper, bpj requestResponseHelper)
        : base(store, messageHelper, requestResponseHelper)
    {
    }

    /// <summary>
    /// Storetype
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.CreLoaded;

    /// <summary>
    /// Module ApiLogSource
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.CreLoaded;

    /// <summary>
    /// Display name of the store type
    /// </summary>
    public override string GetStoreDisplayName()
    {
        return "";
    }
}
