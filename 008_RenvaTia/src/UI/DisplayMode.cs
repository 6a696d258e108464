/*
 * Light or dark display. Light is 0 and the default.
 */
namespace RenvaTia.UI
{
    public enum DisplayMode
    {
        Light,
        Dark
    }
}
