/*
 * Checks that notifications can be snoozed for a time or suppressed for good, and that resetting
 * one leaves the others alone. The service is given an in-memory session whose settings entity it
 * reads and updates, and a clock fixed at one moment, so every check below has a known time.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Users;
using RenvaTia.Users.Logon;
using Xunit;

namespace RenvaTia.Tests.Users
{
    /// <summary>The user's dismissed notifications, kept in the DialogSettings column of the user's settings</summary>
    public class UserNotificationTests
    {
        // The logged on user's settings
        class Session : UserSession
        {
            /// <summary>
            /// The one settings entity every call reads and updates, held in memory.
            /// </summary>
            public readonly UserSettingsEntity Settings = new UserSettingsEntity();

            public UserEntity User => null;
            public ComputerEntity GetComputer() => null;
            public IUserSettingsEntity GetUserSettings() => Settings;
            public bool Logon(LogonCredentials credentials) => false;
            public bool SetUserEnabled(UserEntity user, bool flag) => false;
            public bool IsLoggedOn() => true;
            public bool UpdateSession(bool flag) => true;
            public bool IsAuthenticated() => true;
            /// <summary>
            /// Applies the service's change straight to the held entity, with no storage.
            /// </summary>
            public void UpdateUserSettings(Action<UserSettingsEntity> update) => update(Settings);
        }

        [Fact]
        public void SnoozedNotificationComesBackAfterItsTimeAndResetClearsOnlyItsOwn()
        {
            DateTime now = new DateTime(2026, 12, 14, 12, 0, 0, DateTimeKind.Utc);
            Session session = new Session();
            // The fixed clock makes the untimed checks below use this exact moment.
            UserNotificationService service = new UserNotificationService(session, new Services.FixedClock { UtcNow = now });

            service.SuppressNotificationFor(UserConditionalNotificationType.AppearanceHints, TimeSpan.FromHours(1));
            service.SuppressNotification(UserConditionalNotificationType.InsuranceMessageWindowNotification);

            Assert.True(service.IsNotificationSuppressedAt(UserConditionalNotificationType.AppearanceHints, now.AddMinutes(30)));
            // A one-hour snooze holds at 30 minutes and has ended at two hours.
            Assert.False(service.IsNotificationSuppressedAt(UserConditionalNotificationType.AppearanceHints, now.AddHours(2)));
            // A plain suppression still holds a year later.
            Assert.True(service.IsNotificationSuppressedAt(UserConditionalNotificationType.InsuranceMessageWindowNotification, now.AddYears(1)));

            service.ResetNotification(UserConditionalNotificationType.AppearanceHints);

            // Without the reset the snooze would still hold at the clock's moment; after it, only
            // the plain suppression remains.
            Assert.False(service.IsNotificationSuppressed(UserConditionalNotificationType.AppearanceHints));
            Assert.True(service.IsNotificationSuppressed(UserConditionalNotificationType.InsuranceMessageWindowNotification));
        }
    }
}
