namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// Controls quoting in CSV
    /// </summary>
    public enum CsvQuoteMode
    {
        /// <summary>
        /// Never is 0, the default for an unset value.
        /// </summary>
        Never = 0,
        Always = 1
    }
}
