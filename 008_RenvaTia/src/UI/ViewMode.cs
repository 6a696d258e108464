/*
 * Three view densities. Compact is 0 and the default.
 */
namespace RenvaTia.UI
{
    public enum ViewMode
    {
        Compact,
        Standard,
        Expanded
    }
}
