using System;
using System.Collections.Generic;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Target of an interaction
    /// </summary>
    public struct InteractionTarget
    {
        /// <summary>
        /// Kind of interaction
        /// </summary>
        public InteractionKind Owner;

        /// <summary>
        /// Filter applied to a set of ids
        /// </summary>
        public Func<IEnumerable<long>, bool> Filter;
    }
}
