using System.Windows;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Hosts a view and its view model
    /// </summary>
    public interface IViewHost
    {
        UIElement Visual { get; }

        /// <summary>
        /// Settable, unlike Visual, so a view model can be assigned after the host exists.
        /// </summary>
        IHostedViewModel ViewModel { get; set; }
    }
}
