namespace RenvaTia.Templates.Processing.TemplateOutput.TemplateResults
{
    /// <summary>
    /// Names of the elements that describe the template itself in the template data
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The template's name
        /// </summary>
        public const string IDKey = "ID";

        /// <summary>
        /// The template's folder
        /// </summary>
        public const string PathKey = "Path";

        /// <summary>
        /// The size of the template's page or label
        /// </summary>
        public const string SizeKey = "Size";

        /// <summary>
        /// The width, within the size
        /// </summary>
        public const string WidthKey = "Width";

        /// <summary>
        /// The height, within the size
        /// </summary>
        public const string HeightKey = "Height";
    }
}
