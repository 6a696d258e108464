using System.Windows.Forms;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Opens the editors of the content the grids show
    /// </summary>
    public static class ContentNavigator
    {
        /// <summary>
        /// Open the editor of the order with the given ID
        /// </summary>
        public static void OpenOrder(long orderID, IWin32Window owner) =>
            ContentEditorDlg.Edit(orderID, PermissionType.OrdersModify, owner);
    }
}
