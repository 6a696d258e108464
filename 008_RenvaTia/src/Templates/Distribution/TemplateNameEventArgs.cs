using System;

namespace RenvaTia.Templates.Distribution
{
    /// <summary>
    /// Event args carrying two template name values.
    /// </summary>
    public class TemplateNameEventArgs : EventArgs
    {
        private readonly string primaryValue;
        private readonly string secondaryValue;

        /// <summary>
        /// Construct a new instance of TemplateNameEventArgs.
        /// </summary>
        /// <param name="primaryValue">The first value.</param>
        /// <param name="secondaryValue">The second value.</param>
        public TemplateNameEventArgs(string primaryValue, string secondaryValue)
        {
            this.primaryValue = primaryValue;
            this.secondaryValue = secondaryValue;
        }

        /// <summary>
        /// Returns the first value.
        /// </summary>
        public string GetPrimaryValue() => primaryValue;

        /// <summary>
        /// Returns the second value.
        /// </summary>
        public string GetSecondaryValue() => secondaryValue;
    }
}
