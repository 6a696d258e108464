/*
 * Two import modes for Volusion, with Standard as the default.
 */
namespace RenvaTia.Stores.Platforms.Volusion
{
    public enum VolusionImportMode
    {
        Standard,

        Alternate
    }
}
