namespace RenvaTia.Users
{
    /// <summary>
    /// Notifications a user can dismiss or snooze
    /// </summary>
    public enum UserConditionalNotificationType
    {
        AppearanceHints,
        InsuranceMessageWindowNotification
    }
}
