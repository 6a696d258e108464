using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for the OrderDesk cart
/// </summary>
public class OrderDeskCartStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OrderDeskCartStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Gets the type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreType() => StoreTypeCode.OrderDeskCart;

    /// <summary>
    /// Gets the source used when logging api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.OrderDeskCart;

    /// <summary>
    /// Gets the name of the store type
    /// </summary>
    public override string GetStoreName() => "";
}
