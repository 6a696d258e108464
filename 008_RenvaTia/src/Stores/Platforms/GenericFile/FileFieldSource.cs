namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Source of a file field
    /// </summary>
    public enum FileFieldSource
    {
        /// <summary>
        /// Manual
        /// </summary>
        Manual = 0,

        /// <summary>
        /// Automatic
        /// </summary>
        Automatic = 1,

        /// <summary>
        /// Mapped
        /// </summary>
        Mapped = 2
    }
}
