/*
 * Checks how the schema and assembly versions are stored in the SchemaVersion table and read back.
 * The tests drop or edit that table with raw SQL over one open connection, and the version helpers
 * are expected to see those changes. InitializeForApplication throws while the table is missing,
 * and it is called again after the version is raised before the supported and upgrade checks are
 * read. Both tests share the table, so each one writes the versions it needs before asserting.
 */
using System;
using System.Data.Common;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Model.DatabaseSpecific;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The database's schema version, as the program reads and records it (PostgreSQL on 127.0.0.1).</summary>
    public class VersionInfoTests
    {
        static DbConnection Open()
        {
            // Uses the adapter's connection string, so the raw SQL and the version helpers work on
            // the same database.
            DbConnection connection = DataAccessAdapter.CreateConnection(new DataAccessAdapter().ConnectionString);
            connection.Open();
            return connection;
        }

        static void Run(DbConnection connection, string sql)
        {
            using (DbCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void SchemaVersionIsRecordedThenFoundCurrentOrTooNew()
        {
            using (DbConnection connection = Open())
            {
                // Removing the table puts the database into its never-created state.
                Run(connection, "DROP TABLE IF EXISTS SchemaVersion");

                Assert.False(VersionInfo.DatabaseExists());
                // Without the table, initialisation throws the program's invalid-database
                // exception rather than returning.
                Assert.Throws<InvalidRenvaTiaDatabaseException>(() => VersionInfo.InitializeForApplication());

                // Writes the required version through this connection, after which every check
                // reports the schema as current.
                VersionInfo.UpdateSchemaVersion(connection);
                VersionInfo.InitializeForApplication();
                Assert.True(VersionInfo.DatabaseExists());
                Assert.Equal(VersionInfo.GetRequiredSchemaVersion(), VersionInfo.GetInstalledSchemaVersion());
                Assert.True(VersionInfo.IsSchemaCurrent());
                Assert.True(VersionInfo.IsSchemaSupported());
                Assert.False(VersionInfo.IsUpgradeRequired());

                // A version far above the required one must count as unsupported, while still not
                // requiring an upgrade.
                Run(connection, "UPDATE SchemaVersion SET Version = '999.0.0.0' WHERE Name = 'Schema'");
                VersionInfo.InitializeForApplication();
                Assert.False(VersionInfo.IsSchemaSupported());
                Assert.False(VersionInfo.IsUpgradeRequired());

                // Writing the version again restores the current state, and IsSchemaCurrent sees
                // it without another InitializeForApplication call.
                VersionInfo.UpdateSchemaVersion(connection);
                Assert.True(VersionInfo.IsSchemaCurrent());
            }
        }

        [Fact]
        public void AssemblyVersionIsRecordedOnTheCommandsConnection()
        {
            using (DbConnection connection = Open())
            {
                VersionInfo.UpdateSchemaVersion(connection);
                // Deletes only the Assembly row and leaves the Schema row written just above in
                // place.
                Run(connection, "DELETE FROM SchemaVersion WHERE Name = 'Assembly'");
                Assert.Equal(new Version(0, 0, 0, 0), VersionInfo.GetInstalledAssemblyVersion());

                using (DbCommand cmd = connection.CreateCommand())
                {
                    // UpdateAssemblyVersion takes a command, so it writes through the command's
                    // connection, here the test's open one.
                    VersionInfo.UpdateAssemblyVersion(cmd);
                }

                Assert.Equal(VersionInfo.GetCurrentVersion(), VersionInfo.GetInstalledAssemblyVersion());
            }
        }
    }
}
