/*
 * Two layout choices with implicit values: Default is 0 and Alternate is 1.
 */
namespace RenvaTia.Stores.Content.Panels
{
    public enum PanelLayout
    {
        Default,
        Alternate
    }
}
