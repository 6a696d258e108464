/*
 * Lists every permission as an enum member with a fixed number and a PermissionLevel tag. Members
 * are grouped by number range with unused gaps between the groups, so a new member can join its
 * group without renumbering the others. Because each value is written out, reordering the lines
 * never changes a member's number.
 */
namespace RenvaTia.Users.Security
{
    /// <summary>
    /// The permissions a user can hold; each carries its level (PermissionHelper reads it).
    /// Order and shipment permissions are granted per store; the entity-type ones resolve to the
    /// order or customer permission; the related-object ones combine the two.
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// None is 0, so any PermissionType field or array element that was never assigned reads as
        /// None. It is the only member tagged PermissionLevel.None.
        /// </summary>
        [Permission(PermissionLevel.None)] None = 0,
        [Permission(PermissionLevel.Regular)] AlwaysGrant = 1,
        [Permission(PermissionLevel.Regular)] SeltezaOnly = 2,

        /// <summary>
        /// The Store2 block spans 10 to 17 and holds both the order and the shipment members; 18 to
        /// 29 are unused.
        /// </summary>
        [Permission(PermissionLevel.Store2)] OrdersModify = 10,
        [Permission(PermissionLevel.Store2)] OrdersEditStatus = 11,
        [Permission(PermissionLevel.Store2)] OrdersEditNotes = 12,
        [Permission(PermissionLevel.Store2)] OrdersEditPayment = 13,
        [Permission(PermissionLevel.Store2)] OrdersViewPaymentData = 14,
        [Permission(PermissionLevel.Store2)] OrdersSendEmail = 15,
        [Permission(PermissionLevel.Store2)] ShipmentsCreateEditProcess = 16,
        [Permission(PermissionLevel.Store2)] ShipmentsVoidDelete = 17,

        /// <summary>
        /// Every customer member carries Regular, not a per-store level like the order members
        /// above.
        /// </summary>
        [Permission(PermissionLevel.Regular)] CustomersCreateEdit = 30,
        [Permission(PermissionLevel.Regular)] CustomersEditAddress = 31,
        [Permission(PermissionLevel.Regular)] CustomersEditNotes = 32,
        [Permission(PermissionLevel.Regular)] CustomersSendEmail = 33,
        [Permission(PermissionLevel.Regular)] CustomersAddOrder = 34,
        [Permission(PermissionLevel.Regular)] CustomersDelete = 35,

        [Permission(PermissionLevel.Entity2)] EntityTypeSendEmail = 50,
        [Permission(PermissionLevel.Entity2)] EntityTypeEditNotes = 51,
        [Permission(PermissionLevel.RelatedObject)] RelatedObjectSendEmail = 60,
        [Permission(PermissionLevel.RelatedObject)] RelatedObjectEditNotes = 61,

        /// <summary>
        /// ShipmentsManageSettings and ScanToShipRestriction are Regular, while the other shipment
        /// members at 16 and 17 are Store2.
        /// </summary>
        [Permission(PermissionLevel.Regular)] ShipmentsManageSettings = 70,
        [Permission(PermissionLevel.Regular)] ScanToShipRestriction = 71,
        [Permission(PermissionLevel.Regular)] ManageStores = 80,
        [Permission(PermissionLevel.Regular)] ManageUsers = 81,
        [Permission(PermissionLevel.Regular)] ManageFilters = 82,
        [Permission(PermissionLevel.Regular)] ManageTemplates = 83,
        [Permission(PermissionLevel.Regular)] ManageActions = 84,
        [Permission(PermissionLevel.Regular)] ManageEmailAccounts = 85,
        [Permission(PermissionLevel.Regular)] ManageProducts = 86,
        [Permission(PermissionLevel.Regular)] DatabaseSetup = 90,
        [Permission(PermissionLevel.Regular)] DatabaseBackup = 91,
        [Permission(PermissionLevel.Regular)] DatabaseRestore = 92
    }
}
