/*
 * Two export modes for Volusion, with Standard as the default.
 */
namespace RenvaTia.Stores.Platforms.Volusion
{
    public enum VolusionExportMode
    {
        Standard,
        Alternate
    }
}
