using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users
{
    /// <summary>
    /// Access to the current user
    /// </summary>
    public interface UserService2
    {
        /// <summary>
        /// Gets the current user.
        /// </summary>
        UserEntity CurrentUser { get; }

        /// <summary>
        /// Set the current user.
        /// </summary>
        void SetCurrentUser(UserEntity user);

        /// <summary>
        /// Confirm that the user has access
        /// </summary>
        bool ConfirmUserAccess(bool flag);
    }
}
