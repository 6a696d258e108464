namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Scale modes
    /// </summary>
    public enum ScaleMode
    {
        /// <summary>
        /// Explicit values 0 to 3 keep the stored numbers stable.
        /// </summary>
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3
    }
}
