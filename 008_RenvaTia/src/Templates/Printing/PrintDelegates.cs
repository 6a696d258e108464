namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Handler for a print job starting or finishing
    /// </summary>
    public delegate void PrintCompletedHandler(object sender, PrintCompletedEventArgs e);

    /// <summary>
    /// Handler for a preview page change
    /// </summary>
    public delegate void PreviewSaveHandler(object sender, PreviewPageChangedEventArgs e);

    /// <summary>
    /// Handler for print status
    /// </summary>
    public delegate void PrintStatusHandler(object sender, PrintStatusEventArgs e);
}
