using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// One operation the application is busy with, handed out by BusyIndicator
    /// </summary>
    public sealed class BusyToken
    {
        internal BusyToken(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the operation
        /// </summary>
        public string Name { get; }
    }

    /// <summary>
    /// Tracks the operations the application is busy with; an operation runs only once at a time
    /// </summary>
    public static class BusyIndicator
    {
        private static readonly object sync = new object();
        private static readonly List<BusyToken> operations = new List<BusyToken>();

        /// <summary>
        /// Mark the named operation as running; false (and no token) if it already runs
        /// </summary>
        public static bool TryGetBusyToken(string name, out BusyToken token)
        {
            lock (sync)
            {
                if (operations.Any(x => x.Name == name))
                {
                    token = null;
                    return false;
                }

                token = new BusyToken(name);
                operations.Add(token);
                return true;
            }
        }

        /// <summary>
        /// Mark an operation as running alongside any others of the same name, and hand back its token
        /// </summary>
        public static BusyToken Start(string name)
        {
            lock (sync)
            {
                BusyToken token = new BusyToken(name);
                operations.Add(token);
                return token;
            }
        }

        /// <summary>
        /// The operation of the token has finished
        /// </summary>
        public static void Release(BusyToken token)
        {
            lock (sync)
            {
                operations.Remove(token);
            }
        }

        /// <summary>
        /// Names of the operations running now
        /// </summary>
        public static IEnumerable<string> GetConflictingBitness()
        {
            lock (sync)
            {
                return operations.Select(x => x.Name).ToList();
            }
        }
    }
}
