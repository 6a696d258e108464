using System.Linq;

namespace RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter
{
    /// <summary>
    /// Maps values for the grid column from the legacy format to the new format.
    /// </summary>
    /// <param name="value">The value to map to the proper supported value.</param>
    public delegate string LegacyTextTransform(string value);
}
