using System.Windows;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore.Help
{
    /// <summary>
    /// Component to support opening a help dialog
    /// </summary>
    [Component]
    public interface IHelpDialog
    {
        /// <summary>
        /// Open the window
        /// </summary>
        bool? ShowDialog();
    }
}
