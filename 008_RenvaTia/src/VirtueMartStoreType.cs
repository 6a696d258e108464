using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for VirtueMart
/// </summary>
[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.VirtueMart)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
internal class VirtueMartStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public VirtueMartStoreType(StoreEntity store) : base(store)
    {

    }

    /// <summary>
    /// The type of store this is
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.VirtueMart;

    /// <summary>
    /// The ApiLogSource for this instance
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.VirtueMart;

    /// <summary>
    /// The display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "";
}
