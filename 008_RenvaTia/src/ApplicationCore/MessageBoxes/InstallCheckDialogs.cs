namespace RenvaTia.ApplicationCore.MessageBoxes
{
    /// <summary>
    /// No connection to the Internet (AppPaths.IsInstalledCorrectly)
    /// </summary>
    public class LinkInfoSecondaryDialog : ErrorMessageDialog
    {
        public LinkInfoSecondaryDialog() : base("RenvaTia cannot run without an active connection to the Internet.")
        {
        }
    }

    /// <summary>
    /// The data access components are too old (AppPaths.IsInstalledCorrectly)
    /// </summary>
    public class LinkInfoDialog : ErrorMessageDialog
    {
        public LinkInfoDialog() : base("RenvaTia requires a newer version of a system component that is not installed.")
        {
        }
    }

    /// <summary>
    /// The culture is not en-US (AppPaths.IsInstalledCorrectly)
    /// </summary>
    public class ErrorDetailsDialog : ErrorMessageDialog
    {
        public ErrorDetailsDialog() : base("RenvaTia only supports executing in the 'United States (English)' culture.")
        {
        }
    }

    /// <summary>
    /// The short date format is not one RenvaTia reads (AppPaths.IsInstalledCorrectly)
    /// </summary>
    public class ErrorMessageBox : ErrorMessageDialog
    {
        public ErrorMessageBox() : base("RenvaTia only supports the following date formats: [M/d/yyyy,MM/dd/yyyy,^MM/d/yyyy,^M/dd/yyyy]")
        {
        }
    }
}
