using System;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Settings;

namespace RenvaTia.Users
{
    /// <summary>
    /// Conditional notification and UI mode settings of the user
    /// </summary>
    public interface UserConditionalNotifications
    {
        /// <summary>
        /// The session of the user
        /// </summary>
        UserSession Session { get; }

        /// <summary>
        /// Is the given notification suppressed
        /// </summary>
        bool IsNotificationSuppressed(UserConditionalNotificationType notificationType);

        /// <summary>
        /// Is the given notification suppressed at the given time
        /// </summary>
        bool IsNotificationSuppressedAt(UserConditionalNotificationType notificationType, DateTime time);

        /// <summary>
        /// Suppress the given notification
        /// </summary>
        void SuppressNotification(UserConditionalNotificationType notificationType);

        /// <summary>
        /// Reset the given notification
        /// </summary>
        void ResetNotification(UserConditionalNotificationType notificationType);

        /// <summary>
        /// Suppress the given notification for the given duration
        /// </summary>
        void SuppressNotificationFor(UserConditionalNotificationType notificationType, TimeSpan duration);

        /// <summary>
        /// Get the UI mode
        /// </summary>
        UIMode GetUIMode();

        /// <summary>
        /// Set the UI mode
        /// </summary>
        void SetUIMode(UIMode uiMode);

        /// <summary>
        /// Get the UI mode setting
        /// </summary>
        SingleScanMode? GetUIModeSetting();
    }
}
