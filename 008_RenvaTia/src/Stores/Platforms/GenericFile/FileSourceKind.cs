namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Kind of file source
    /// </summary>
    public enum FileSourceKind
    {
        /// <summary>
        /// Local
        /// </summary>
        Local = 0,

        /// <summary>
        /// Remote
        /// </summary>
        Remote = 1,

        /// <summary>
        /// Cloud
        /// </summary>
        Cloud = 2
    }
}
