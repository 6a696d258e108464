using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using SeltezaOnly = Selteza.Shared.Threading;

namespace RenvaTia.Users
{
    /// <summary>
    /// Provides access to the local real <see cref="ComputerEntity"/> of the local computer
    /// </summary>
    public static class ComputerCache
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(ComputerCache));

        // The collection of all computers
        static bool computersDirty = false;
        static EntityCache<ComputerEntity> computers;

        /// <summary>
        /// Initialize
        /// </summary>
        public static void Initialize()
        {
            computers = new EntityCache<ComputerEntity>();
            SortComputers();
        }

        /// <summary>
        /// Mark the computer collection as out-of-date
        /// </summary>
        public static void Invalidate()
        {
            lock (computers)
            {
                computersDirty = true;
            }
        }

        /// <summary>
        /// Sort the computers.  Should be marked in a lock.
        /// </summary>
        private static void SortComputers()
        {
            lock (computers)
            {
                if (computers.EntityCollection != null)
                {
                    computers.EntityCollection.Sort((int) ComputerFieldIndex.Name, ListSortDirection.Ascending);
                }

                computersDirty = false;
            }
        }

        /// <summary>
        /// Get the current list of available computers.
        /// </summary>
        /// <returns></returns>
        public static List<ComputerEntity> GetComputers()
        {
            lock (computers)
            {
                // If we need to fetch and sort
                if (computersDirty)
                {
                    SortComputers();
                }

                return EntityCollectionHelper.CloneList<ComputerEntity>(computers.EntityCollection);
            }
        }

        /// <summary>
        /// Gets the computer based on the ComputerID.
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <returns></returns>
        public static ComputerEntity FindById(long computerID) =>
            GetComputers().SingleOrDefault(x => x.ComputerID == computerID);

        /// <summary>
        /// Gets the computer whose identifier matches this instance
        /// </summary>
        public static ComputerEntity FindCurrent() =>
            GetComputers().SingleOrDefault(x => x.Identifier == InstanceIdentity.GetInstanceId());

        /// <summary>
        /// Gets the computer whose name matches the value reported by the active database instance
        /// </summary>
        public static ComputerEntity FindByMachineName() =>
            GetComputers().SingleOrDefault(x => x.Name == ConnectionManager3.GetActiveInstance().GetServerEdition());

        /// <summary>
        /// Load the configuration for the local computer
        /// </summary>
        public static ComputerEntity GetOrCreateCurrent()
        {
            // Make sure the instance has been identified.
            if (InstanceIdentity.GetInstanceId() == Guid.Empty)
            {
                throw new InvalidOperationException(SeltezaOnly.ResourceLookup.CreateTimeout("", 9));
            }

            // Get the matching computer from the database
            ComputerCollection localComputer = ComputerCollection.Fetch(DataConnection2.Default, ComputerFields.Identifier == InstanceIdentity.GetInstanceId());

            // If there's not one found - create a new one
            if (localComputer.Count == 0)
            {
                // Save the computer
                ComputerEntity computer = new ComputerEntity();
                computer.Identifier = InstanceIdentity.GetInstanceId();
                computer.Name = Environment.MachineName;
                log.InfoFormat(SeltezaOnly.ResourceLookup.CreateTimeout("", 9), computer.Name);
                DataConnection2.Default.SaveEntity(computer);

                return computer;
            }
            else
            {
                // Get the computer record.  There should only be one that matches 
                ComputerEntity computer = localComputer[0];
                log.InfoFormat(SeltezaOnly.ResourceLookup.CreateTimeout("", 9), computer.Name);

                // Update the name if it's changed
                if (computer.Name != Environment.MachineName)
                {
                    computer.Name = Environment.MachineName;

                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.SaveEntity(computer);
                    }
                }

                return computer;
            }
        }
    }
}
