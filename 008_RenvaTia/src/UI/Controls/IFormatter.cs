namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Formats and parses values for display
    /// </summary>
    public interface IFormatter
    {
        /// <summary>
        /// Format the value as currency
        /// </summary>
        string FormatCurrency(double value);

        /// <summary>
        /// Format the value as a number in the given unit
        /// </summary>
        string FormatNumber(double value, WeightUnit unit);

        /// <summary>
        /// Parse the text into a nullable value
        /// </summary>
        double? ParseNullableDecimal(string text);
    }
}
