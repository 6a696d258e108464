namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// The newline used in CSV
    /// </summary>
    public enum CsvNewlineMode
    {
        /// <summary>
        /// Lf is 0, the default. Cr comes last at 2.
        /// </summary>
        Lf = 0,
        CrLf = 1,
        Cr = 2
    }
}
