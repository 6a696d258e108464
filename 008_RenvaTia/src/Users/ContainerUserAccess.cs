using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users
{
    /// <summary>
    /// Provides access to the current user
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ContainerUserAccess : IUserProvider
    {
        private readonly UserSession userSession;

        /// <summary>
        /// Constructor
        /// </summary>
        public ContainerUserAccess(UserSession userSession)
        {
            this.userSession = userSession;
        }

        /// <summary>
        /// The current user
        /// </summary>
        public UserEntity User => userSession.User;

        /// <summary>
        /// Tries to logon with the specified user
        /// </summary>
        public void SaveUser(UserEntity user)
        {
            // Passes false for the second argument, so this variant differs from StaticUserAccess,
            // which calls TryLogon on the global instance without it.
            userSession.SetUserEnabled(user, false);
        }

        /// <summary>
        /// Forces a logon dialog even if the logon authenticated automatically.
        /// </summary>
        /// <param name="revertToAutoLogon">Tells RenvaTia to use auto-detection the next time RenvaTia is restarted</param>
        /// <returns></returns>
        public bool ApplyUserState(bool revertToAutoLogon)
        {
            // The result from the session is returned unchanged, so callers see the same true or
            // false that UserSession.UpdateSession gives.
            return userSession.UpdateSession(revertToAutoLogon);
        }
    }
}
