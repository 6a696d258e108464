using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for XCart
/// </summary>
internal class XCartStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public XCartStoreType(StoreEntity store) : base(store)
    {

    }

    /// <summary>
    /// The type of store this is
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.XCart;

    /// <summary>
    /// The ApiLogSource for this instance
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.XCart;

    /// <summary>
    /// The display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "";
}
