namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// Handler for malformed CSV
    /// </summary>
    public delegate void RowReadHandler(object sender, MalformedCsvEventArgs e);
}
