using System.Windows.Forms;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Panel for editing the most common order and shipment permissions of an entity
    /// </summary>
    public partial class DetailsPanel : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DetailsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind the permission checkboxes to the given entity using the given binding manager
        /// </summary>
        public void BindPermissions(long entityID, PermissionBindingManager bindingManager)
        {
            bindingManager.BindToEntity(checkModifyOrder, PermissionType.OrdersModify, entityID);
            bindingManager.BindToEntity(checkViewOrderPayment, PermissionType.OrdersViewPaymentData, entityID);
            bindingManager.BindToEntity(checkEditOrderNotes, PermissionType.OrdersEditNotes, entityID);
            bindingManager.BindToEntity(checkEditOrderStatus, PermissionType.OrdersEditStatus, entityID);
            bindingManager.BindToEntity(checkShipSelected, PermissionType.ShipmentsCreateEditProcess, entityID);
            bindingManager.BindToEntity(checkVoidShipment, PermissionType.ShipmentsVoidDelete, entityID);
            bindingManager.BindToEntity(checkOrderEmail, PermissionType.OrdersSendEmail, entityID);
        }
    }
}
