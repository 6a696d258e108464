namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// Describes how a field is written
    /// </summary>
    public enum CsvFieldMode
    {
        /// <summary>
        /// Plain is 0, the default mode.
        /// </summary>
        Plain,
        Quoted,
        Escaped
    }
}
