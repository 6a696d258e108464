namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Csv
{
    /// <summary>
    /// The downloader of generic files in CSV format
    /// </summary>
    public interface ICsvFormat
    {
    }
}
