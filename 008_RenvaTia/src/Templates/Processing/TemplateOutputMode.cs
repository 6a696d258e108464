namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// What template output is made for: the print preview or the printer
    /// </summary>
    public enum TemplateOutputMode
    {
        Preview,
        Print
    }
}
