namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Formats and parses weights for display
    /// </summary>
    public interface IWeightFormatter
    {
        /// <summary>
        /// Get the display text for a weight in lbs
        /// </summary>
        string FormatWeight(double weight);

        /// <summary>
        /// Get the display text for a weight in lbs, using the given unit when the user has no preference
        /// </summary>
        string FormatWeightInUnit(double weight, WeightUnit overrideFormat);

        /// <summary>
        /// Parse the weight in lbs from the text, or null if it isn't one
        /// </summary>
        double? ParseWeight(string text);
    }
}
