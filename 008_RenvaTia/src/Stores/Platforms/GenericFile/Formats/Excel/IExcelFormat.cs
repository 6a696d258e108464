namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Excel
{
    /// <summary>
    /// The downloader of generic files in Excel format
    /// </summary>
    public interface IExcelFormat
    {
    }
}
