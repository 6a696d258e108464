namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// What a template's preview starts with
    /// </summary>
    public partial class TemplatePreviewDefaults
    {
        /// <summary>
        /// The zoom a new HTML template's preview starts at (the style value HtmlZoomFitter sets for full size)
        /// </summary>
        public static string GetDefaultZoom() => "100%";
    }
}
