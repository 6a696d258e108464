/*
 * When the database reports that the archive needs updating, the archive tables are dropped as
 * soon as this object is built and are validated and recreated when it is disposed. The runner
 * that does this work is resolved from a container scope that this object owns. Callers wrap their
 * work between construction and Dispose.
 */
using System;
using System.Data.Common;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Stores.Orders.Archive;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Prepares the archive tables of a connection and restores them when done
    /// </summary>
    public class ArchiveConnectionScope : IDisposable
    {
        /// <summary>
        /// Set once by the constructor. querySet is assigned only when this is true, so Dispose
        /// checks it before using querySet.
        /// </summary>
        readonly bool needsIndexRebuild;
        readonly IArchiveConnectionRunner querySet;
        DbConnection connection;
        readonly ILifetimeScope scope = ApplicationContainer.BeginScope();

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiveConnectionScope(DbConnection connection)
        {
            this.connection = connection;
            needsIndexRebuild = DataInitializer.RequiresArchiveUpdate(connection);
            if (needsIndexRebuild)
            {
                querySet = scope.Resolve<IArchiveConnectionRunner>();
                querySet.DropArchiveTables(connection);
            }
        }

        /// <summary>
        /// Finish up by validating and recreating the archive tables
        /// </summary>
        public void Dispose()
        {
            if (needsIndexRebuild)
            {
                // A connection that is null or not open is replaced with one created by the active
                // ConnectionManager3 instance.
                connection = connection?.State == System.Data.ConnectionState.Open ? connection : ConnectionManager3.GetActiveInstance().CreateConnection();
                querySet.ValidateArchive(connection);
                querySet.CreateArchiveTables(connection);
            }

            // Disposed last, because querySet was resolved from this scope.
            scope?.Dispose();
        }
    }
}
