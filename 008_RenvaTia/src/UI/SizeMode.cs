/*
 * Three size settings. Small is 0 and the default.
 */
namespace RenvaTia.UI
{
    public enum SizeMode
    {
        Small,
        Medium,
        Large
    }
}
