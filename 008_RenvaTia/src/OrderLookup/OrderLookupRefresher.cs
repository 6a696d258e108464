using System.Collections.Generic;
using System.Reactive;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// Refreshes the order lookup: each order lookup session starts over (as the main window resets them when it shows
    /// the order lookup mode)
    /// </summary>
    [Component]
    public class OrderLookupRefresher : IOrderLookupRefresher
    {
        private readonly IEnumerable<IOrderLookupSession> sessions;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderLookupRefresher(IEnumerable<IOrderLookupSession> sessions)
        {
            this.sessions = sessions;
        }

        /// <summary>
        /// Refresh the order lookup
        /// </summary>
        public Unit Refresh()
        {
            foreach (IOrderLookupSession session in sessions)
            {
                session.Reset();
            }

            return Unit.Default;
        }
    }
}
