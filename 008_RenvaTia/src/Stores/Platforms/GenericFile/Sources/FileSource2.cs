namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// Delegate for file source events
    /// </summary>
    public delegate void FileSourceChangedHandler(object sender, FolderSelectedEventArgs e);

    /// <summary>
    /// Sources for a generic file store download.
    /// </summary>
    public enum FileSource2
    {
        /// <summary>
        /// Local
        /// </summary>
        Local = 0,

        /// <summary>
        /// FTP
        /// </summary>
        Ftp2 = 1,

        /// <summary>
        /// SFTP
        /// </summary>
        Sftp = 2,

        /// <summary>
        /// HTTP
        /// </summary>
        Http = 3
    }
}
