using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for OpenSky account.
/// </summary>
[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OpenSky)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public class OpenSkyStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OpenSkyStoreType(StoreEntity store) : base(store)
    {
    }

    /// <summary>
    /// What code do we represent
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OpenSky;

    /// <summary>
    /// Gets the unique ApiLogSource to be used when logging API requests
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.OpenSky;

    /// <summary>
    /// Gets the display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "1.0";
}
