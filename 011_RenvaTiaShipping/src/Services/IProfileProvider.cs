using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// Provides shipping profiles
/// </summary>
public interface IProfileProvider
{
    /// <summary>
    /// Get the default profile
    /// </summary>
    ProfileSelection GetDefaultProfile();

    /// <summary>
    /// Get the profile for the shipping profile and shortcut
    /// </summary>
    ProfileSelection GetProfile(ShippingProfileEntity profile, ShortcutEntity shortcut);

    /// <summary>
    /// Resolve the shortcut profile
    /// </summary>
    ShortcutProfile ResolveShortcutProfile(IShippingProfileEntity profile, IShortcutEntity shortcut);
}
