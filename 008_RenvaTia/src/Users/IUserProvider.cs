using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users
{
    /// <summary>
    /// Access to the current user
    /// </summary>
    public interface IUserProvider
    {
        /// <summary>
        /// The current user
        /// </summary>
        UserEntity User { get; }

        /// <summary>
        /// Log on the given user
        /// </summary>
        void SaveUser(UserEntity user);

        /// <summary>
        /// Force the logon dialog even if the logon was automatic
        /// </summary>
        bool ApplyUserState(bool revertToAutoLogon);
    }
}
