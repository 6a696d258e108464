namespace RenvaTia.Shipping.Carriers.Amazon
{
    /// <summary>
    /// Interface for presenting Amazon dialogs.
    /// </summary>
    public interface IAmazonAuthorizationDialog
    {
        /// <summary>
        /// Closes the view
        /// </summary>
        void Close();

        /// <summary>
        /// Shows the modal view. Throws if the view is not modal.
        /// </summary>
        bool? ShowDialog();
    }
}
