using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// A struct to represent a FedEx special instruction control and its corresponding enum in the DB,
    /// which is used to simplify loading from and saving to the DB.
    /// </summary>
    internal struct FedExNotificationBinding
    {
        readonly CheckBox control;
        readonly FedExNotificationType notificationType;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExNotificationBinding(CheckBox control, FedExNotificationType notificationType)
        {
            this.control = control;
            this.notificationType = notificationType;
        }

        /// <summary>
        /// Checkbox control for the special instruction
        /// </summary>
        public CheckBox Control => control;

        /// <summary>
        /// Notification type in the DB
        /// </summary>
        public FedExNotificationType NotificationType => notificationType;
    }
}
