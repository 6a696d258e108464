namespace Selteza.Shared.Printing
{
    /// <summary>
    /// Orientation of a printed page (its description is the value's name)
    /// </summary>
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }
}
