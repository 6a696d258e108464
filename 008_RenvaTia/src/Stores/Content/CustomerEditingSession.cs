using System.Windows.Forms;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Editing of a customer
    /// </summary>
    public static class CustomerEditingSession
    {
        /// <summary>
        /// Open the editor of the customer with the given ID
        /// </summary>
        public static void CreateAndEdit(long customerID, IWin32Window owner) =>
            ContentEditorDlg.Edit(customerID, PermissionType.CustomersEditAddress, owner);
    }
}
