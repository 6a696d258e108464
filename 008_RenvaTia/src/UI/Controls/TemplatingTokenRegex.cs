namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// The pattern NumberTextBox holds its text to: digits only (or nothing)
    /// </summary>
    public static class TemplatingTokenRegex
    {
        /// <summary>
        /// The pattern
        /// </summary>
        public const string Text = "^[0-9]*$";
    }
}
