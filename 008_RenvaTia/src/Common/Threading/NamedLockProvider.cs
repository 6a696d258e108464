using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Provider that creates named locks
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class NamedLockProvider : LockProviderBase
    {
        /// <summary>
        /// Create a lock with the given name
        /// </summary>
        public ILockHandle CreateLock(string name)
        {
            return new NamedLock(name);
        }
    }
}
