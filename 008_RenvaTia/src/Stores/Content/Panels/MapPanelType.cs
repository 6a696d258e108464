using System.Reflection;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Type of map to display
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum MapPanelType
    {
        /// <summary>
        /// The numbers follow declaration order, so Satellite is 0 and StreetView is 1.
        /// </summary>
        Satellite,
        StreetView
    }
}
