namespace RenvaTia.Data
{
    /// <summary>
    /// One page of a downloaded label document, as the document generator hands it to the caller that stores it
    /// </summary>
    public interface IDownloadedLabelData
    {
        /// <summary>
        /// The page's content
        /// </summary>
        byte[] GetBytes();
    }
}
