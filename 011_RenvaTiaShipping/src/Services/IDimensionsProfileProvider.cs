using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// Provides dimensions profiles
/// </summary>
public interface IDimensionsProfileProvider
{
    /// <summary>
    /// Find the dimensions profiles for the option
    /// </summary>
    IEnumerable<IDimensionsProfileEntity> FindDimensionsProfiles(CarrierServiceOption option);

    /// <summary>
    /// Get the dimensions profile with the given id
    /// </summary>
    IDimensionsProfileEntity GetDimensionsProfile(long dimensionsProfileID);
}
