/*
 * Builds three sample archive policies once in the constructor, each a DatabaseInformation made
 * from the same local values, and returns that one array from GetPolicies on every call.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using RenvaTia.Data.Administration;

namespace RenvaTia.Stores.UI.Orders.Archive
{
    /// <summary>
    /// Sample archive policies
    /// </summary>
    public class ArchivePolicyList
    {
        /// <summary>
        /// Assigned only in the constructor, so every caller of GetPolicies shares the same array.
        /// </summary>
        private readonly IEnumerable<IArchivePolicy> sampleData;

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchivePolicyList()
        {
            string user = "User";
            string server = "Server";
            DateTime now = new DateTime(2018, 03, 06);
            string userPass = "User";
            DateTime nowPass = new DateTime(2018, 02, 06);
            sampleData = new []
            {
                new DatabaseInformation (user, server, now, userPass, nowPass),
                new DatabaseInformation (user,""  , now,""  , nowPass),
                new DatabaseInformation (user,server, now,server, nowPass)
            };
        }

        /// <summary>
        /// The sample policies
        /// </summary>
        public IEnumerable<IArchivePolicy> GetPolicies()
        {
            // Returns the stored array itself rather than a copy, so each call yields the same
            // three entries.
            return sampleData;
        }
    }
}
