using Selteza.Shared.UI;

namespace RenvaTia.Users
{
    /// <summary>
    /// Shows notifications that the user can choose to suppress
    /// </summary>
    public interface IUserNotificationPrompt
    {
        /// <summary>
        /// Show a conditional notification
        /// </summary>
        void ShowConditionalNotification(IMessageHelper messageHelper, string title, string message, UserConditionalNotificationType notificationType);
    }
}
