using Selteza.Shared.UI;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Factory that creates a shipping dialog
    /// </summary>
    public interface IShippingDialogFactory
    {
        /// <summary>
        /// Creates the dialog
        /// </summary>
        IForm CreateDialog(string windowTitle, IShippingDialogRequest request);
    }
}
