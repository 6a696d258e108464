using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for RevolutionParts account.
/// </summary>
[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.RevolutionParts)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public class RevolutionPartsStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public RevolutionPartsStoreType(StoreEntity store) : base(store)
    {
    }

    /// <summary>
    /// What code do we represent
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.RevolutionParts;

    /// <summary>
    /// Gets the unique ApiLogSource to be used when logging API requests
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.RevolutionParts;

    /// <summary>
    /// Gets the display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "2.0";
}
