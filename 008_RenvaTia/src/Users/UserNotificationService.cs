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
        public UserSession SettingsProvider() => userSettingsService;

        /// <summary>
        /// Should the notification be shown to the user
        /// </summary>
        public bool HasDialogSetting(UserConditionalNotificationType type)
        {
            IUserSettingsEntity userSettings = userSettingsService.GetUserSettings();

            if (userSettings == null)
            {
                return true;
            }

            return !userSettings.DialogSettingsObject.NotificationDialogSettings.Any(x => x.Notification == type);
        }

        /// <summary>
        /// Should the notification be shown to the user after the given date
        /// </summary>
        public bool ShouldShowNotification(UserConditionalNotificationType type, DateTime date)
        {
            IUserSettingsEntity userSettings = userSettingsService.GetUserSettings();

            if (userSettings == null)
            {
                return true;
            }

            if (!userSettings.DialogSettingsObject.NotificationDialogSettings.Any(x => x.Notification == type))
            {
                return true;
            }

            DialogSetting notificationItem = userSettings.DialogSettingsObject.NotificationDialogSettings.First(x => x.Notification == type);

            return notificationItem.ReActivationDateTime.HasValue ?
                date > notificationItem.ReActivationDateTime.Value :
                false;
        }

        /// <summary>
        /// Clear the stored dismissal state of the user notification
        /// </summary>
        public void DismissNotification(UserConditionalNotificationType notification)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                settings.DismissedNotifications = settings.DismissedNotifications
                    .Except(new[] { notification })
                    .ToArray();

                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .ToArray();

                userSettingsService.SaveUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Dismiss the notification without a reactivation date
        /// </summary>
        public void ResetNotificationState(UserConditionalNotificationType notification)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .Add(new DialogSetting(notification))
                    .OrderBy(x => x.Notification)
                    .ToArray();

                userSettingsService.SaveUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Dimiss the notification until the specified time and date
        /// </summary>
        public void SnoozeNotification(UserConditionalNotificationType notification, TimeSpan timeSpan)
        {
            DialogSettings settings = userSettingsService.GetUserSettings()?.DialogSettingsObject;

            if (settings != null)
            {
                settings.NotificationDialogSettings = settings.NotificationDialogSettings
                    .Where(x => x.Notification != notification)
                    .Add(new DialogSetting(notification, dateTimeProvider.UtcNow.Add(timeSpan)))
                    .OrderBy(x => x.Notification)
                    .ToArray();

                userSettingsService.SaveUserSettings(x => x.DialogSettingsObject = settings);
            }
        }

        /// <summary>
        /// Get the UI mode for the given user
        /// </summary>
        public UIMode GetUIMode()
        {
            if (userSettingsService?.GetUserSettings() != null)
            {
                return userSettingsService.GetUserSettings().UIMode;
            }

            return UIMode.Invalid;
        }

        /// <summary>
        /// Set the UI mode to the given user
        /// </summary>
        public void SetUIMode(UIMode mode)
        {
            userSettingsService.GetLocalSettingsWithSqlSession().Settings.UIMode = mode;
        }

        /// <summary>
        /// Get the Single Scan mode for the given user
        /// </summary>
        public SingleScanMode? GetSingleScanMode()
        {
            int? singleScanMode = userSettingsService.GetUserSettings()?.SingleScanSettings;

            return singleScanMode.HasValue ? (SingleScanMode?) singleScanMode.GetValueOrDefault() : null;
        }
    }
}
