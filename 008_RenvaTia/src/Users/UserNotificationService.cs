/*
 * Reads and changes a user's notification suppression and UI settings, always taking the settings
 * from the UserSession with a fresh GetUserSettings call. Suppression is kept as an array of
 * DialogSetting entries keyed by notification type, each with an optional reactivation time. The
 * suppress methods replace any entry for the type and keep the array ordered by type, and reset
 * removes it. Each change assigns the modified DialogSettings back through UpdateUserSettings.
 * Queries return false, Invalid or null when no settings are available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Settings;
using RenvaTia.Shared.Users;

namespace RenvaTia.Users
{
    /// <summary>
    ///  Encapsulates the ability to get/set notification options for a user
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class UserNotificationService : UserConditionalNotifications
    {
        private readonly UserSession userSettingsService;
        /// <summary>
        /// Gives the current UTC time that SuppressNotificationFor adds its span to.
        /// </summary>
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserNotificationService(UserSession userSettings, TimeProviderBase dateTimeProvider)
        {
            this.dateTimeProvider = dateTimeProvider;
            userSettingsService = userSettings;
        }

        /// <summary>
        /// The source of the user's settings
        /// </summary>
        public UserSession Session => userSettingsService;

        /// <summary>
        /// Is the notification suppressed for the user
        /// </summary>
        public bool IsNotificationSuppressed(UserConditionalNotificationType type)
        {
            IUserSettingsEntity userSettings = userSettingsService.GetUserSettings();

            if (userSettings == null)
            {
                return false;
            }

            // Any entry for the type counts here, whatever its reactivation time;
            // IsNotificationSuppressedAt is the check that honours the time.
            return userSettings.DialogSettingsObject.NotificationDialogSettings.Any(x => x.Notification == type);
        }

        /// <summary>
        /// Is the notification suppressed for the user at the given date
        /// </summary>
        public bool IsNotificationSuppressedAt(UserConditionalNotificationType type, DateTime date)
        {
            IUserSettingsEntity userSettings = userSettingsService.GetUserSettings();

            if (userSettings == null)
            {
                return false;
            }

            if (!userSettings.DialogSettingsObject.NotificationDialogSettings.Any(x => x.Notification == type))
            {
                return false;
            }

            // First cannot throw here, because Any has just found a matching entry.
            DialogSetting notificationItem = userSettings.DialogSettingsObject.NotificationDialogSettings.First(x => x.Notification == type);

            // With a reactivation time of 14:00, a date of 13:59 or 14:00 gives true and 14:01
            // gives false. No reactivation time means suppressed with no end. Stored times come
            // from UtcNow, so the date passed in should be UTC.
            return notificationItem.ReActivationDateTime.HasValue ?
                date <= notificationItem.ReActivationDateTime.Value :
                true;
        }

        /// <summary>
        /// Clear the stored dismissal state of the user notification
        /// </summary>
        public void ResetNotification(UserConditionalNotificationType notification)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                // The type is removed from both the dismissed list and the dialog settings, so
                // both suppression checks return false afterwards.
                settings.DismissedNotifications = settings.DismissedNotifications
                    .Except(new[] { notification })
                    .ToArray();

                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .ToArray();

                userSettingsService.UpdateUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Dismiss the notification without a reactivation date
        /// </summary>
        public void SuppressNotification(UserConditionalNotificationType notification)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                // Filtering out the old entry before appending the new one keeps at most one entry
                // per type.
                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .Concat(new[] { new DialogSetting(notification) })
                    .OrderBy(x => x.Notification)
                    .ToArray();

                userSettingsService.UpdateUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Dimiss the notification until the specified time and date
        /// </summary>
        public void SuppressNotificationFor(UserConditionalNotificationType notification, TimeSpan timeSpan)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                // With UtcNow at 12:00 and a span of two hours, the new entry reactivates at 14:00
                // UTC and replaces any earlier entry for the type.
                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .Concat(new[] { new DialogSetting(notification, dateTimeProvider.UtcNow.Add(timeSpan)) })
                    .OrderBy(x => x.Notification)
                    .ToArray();

                userSettingsService.UpdateUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Get the UI mode for the given user
        /// </summary>
        public UIMode GetUIMode()
        {
            if (userSettingsService?.GetUserSettings() != null)
            {
                // GetUserSettings is called a second time here rather than reusing the result
                // checked above.
                return userSettingsService.GetUserSettings().UIMode;
            }

            return UIMode.Invalid;
        }

        /// <summary>
        /// Set the UI mode to the given user
        /// </summary>
        public void SetUIMode(UIMode mode)
        {
            userSettingsService.UpdateUserSettings(x => x.UIMode = mode);
        }

        /// <summary>
        /// Get the Single Scan mode for the given user
        /// </summary>
        public SingleScanMode? GetUIModeSetting()
        {
            int? singleScanMode = userSettingsService.GetUserSettings()?.SingleScanSettings;

            // The stored integer is cast straight to SingleScanMode without checking that it names
            // a defined value. Null settings, or no stored value, give null.
            return singleScanMode.HasValue ? (SingleScanMode?) singleScanMode.GetValueOrDefault() : null;
        }
    }
}
