using System;
using RenvaTia.Users;

namespace RenvaTia.Shared.Users
{
    /// <summary>
    /// The user's dismissed and snoozed notifications, kept in the DialogSettings column of the user's settings
    /// </summary>
    public class DialogSettings
    {
        /// <summary>
        /// Notifications the user dismissed
        /// </summary>
        public UserConditionalNotificationType[] DismissedNotifications { get; set; } = new UserConditionalNotificationType[0];

        /// <summary>
        /// The notifications' stored states
        /// </summary>
        public DialogSetting[] NotificationDialogSettings { get; set; } = new DialogSetting[0];
    }

    /// <summary>
    /// The stored state of one notification: suppressed, until the reactivation time when there is one
    /// </summary>
    public class DialogSetting
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DialogSetting(UserConditionalNotificationType notification, DateTime? reActivationDateTime = null)
        {
            Notification = notification;
            ReActivationDateTime = reActivationDateTime;
        }

        /// <summary>
        /// The notification
        /// </summary>
        public UserConditionalNotificationType Notification { get; }

        /// <summary>
        /// When the notification shows again
        /// </summary>
        public DateTime? ReActivationDateTime { get; }
    }
}
