namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// How the dates of an imported spreadsheet were stored: as local time or as UTC
    /// </summary>
    public enum DateStorageMode
    {
        Local,
        Utc
    }
}
