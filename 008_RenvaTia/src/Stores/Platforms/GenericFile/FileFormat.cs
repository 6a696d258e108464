namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Format of a generic file
    /// </summary>
    public enum FileFormat
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,

        /// <summary>
        /// Delimited
        /// </summary>
        Delimited = 1,

        /// <summary>
        /// Fixed width
        /// </summary>
        FixedWidth = 2
    }
}
