using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Factory interface for getting a SecurityContext
    /// </summary>
    public interface SecurityFactoryBase
    {
        /// <summary>
        /// Get a Security context for the given User Entity
        /// </summary>
        SecurityContext GetSecurityContext(UserEntity user);
    }
}
