using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Enumeration of the potential modes that the workspace can be in
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum WorkspaceMode
    {
        /// <summary>
        /// Zero makes this the default, so an unset WorkspaceMode field reads as OrderEditor. The
        /// Description text is separate from the member name: renaming the member leaves the text
        /// unchanged, and editing the text leaves the numeric value unchanged.
        /// </summary>
        [Description("Order Editor")]
        OrderEditor = 0,

        /// <summary>
        /// Values are explicit, so reordering members keeps each number. Changing a number changes
        /// which member an integer cast to WorkspaceMode yields, and casting any integer other than
        /// 0 or 1 gives an unnamed mode.
        /// </summary>
        [Description("Ship Orders")]
        ShipOrders = 1,
    }

    /// <summary>
    /// Workspace for working with an order
    /// </summary>
    public interface IOrderWorkspace
    {
        /// <summary>
        /// The control that displays the workspace
        /// </summary>
        UserControl DisplayControl { get; }

        /// <summary>
        /// The selected order
        /// </summary>
        OrderEntity SelectedOrder { get; }

        /// <summary>
        /// Reload the workspace
        /// </summary>
        void Reload();

        /// <summary>
        /// Save the workspace
        /// </summary>
        Task SaveAsync();

        /// <summary>
        /// Whether there are changes
        /// </summary>
        bool HasChanges();

        /// <summary>
        /// Whether the workspace can be closed
        /// </summary>
        bool CanClose();

        /// <summary>
        /// Whether the workspace is valid
        /// </summary>
        bool IsValid();

        /// <summary>
        /// Whether the workspace is read only
        /// </summary>
        bool IsReadOnly();

        /// <summary>
        /// Unlock the workspace
        /// </summary>
        void Unlock();

        /// <summary>
        /// Activate the workspace
        /// </summary>
        void Activate();

        /// <summary>
        /// Deactivate the workspace
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Configure the shipment factory
        /// </summary>
        void ConfigureShipmentFactory(Func<Func<ShipmentEntity>, Action<ShippingProfileItem>, IDisposable> factory);

        /// <summary>
        /// Apply the changes
        /// </summary>
        void ApplyChanges();

        /// <summary>
        /// Discard the changes
        /// </summary>
        void DiscardChanges();

        /// <summary>
        /// Whether there is pending work
        /// </summary>
        bool HasPendingWork();
    }
}
