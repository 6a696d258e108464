using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users
{
    /// <summary>
    /// Provides access to the current user
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class StaticUserAccess : IUserProvider
    {
        /// <summary>
        /// Only User reads this field; logon calls use the global instance.
        /// </summary>
        private readonly UserSession userSession;

        /// <summary>
        /// Constructor
        /// </summary>
        public StaticUserAccess(UserSession userSession)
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
            // Logon goes through the global UserSession2, not the injected session, yet User
            // still reads from the session, so the two can disagree if they hold different state.
            UserSession2.EnsureFullyAuthorized(user, true);
        }
        /// <summary>
        /// Forces a logon dialog even if the logon authenticated automatically.
        /// </summary>
        /// <param name="revertToAutoLogon">Tells RenvaTia to use auto-detection the next time RenvaTia is restarted</param>
        /// <returns></returns>
        public bool ApplyUserState(bool revertToAutoLogon)
        {
            // Forcing the logon also bypasses the session; revertToAutoLogon is handed through as
            // given; the result says whether a user is logged on afterwards.
            UserSession2.EnsureSessionToken(revertToAutoLogon);
            return UserSession2.TryEnsureSessionToken();
        }
    }
}
