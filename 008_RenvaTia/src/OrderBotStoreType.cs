using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for OrderBot account.
/// </summary>
[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OrderBot)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public class OrderBotStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OrderBotStoreType(StoreEntity store) : base(store)
    {
    }

    /// <summary>
    /// What code do we represent
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OrderBot;

    /// <summary>
    /// Gets the unique ApiLogSource to be used when logging API requests
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.OrderBot;

    /// <summary>
    /// Gets the display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "1.0";
}
