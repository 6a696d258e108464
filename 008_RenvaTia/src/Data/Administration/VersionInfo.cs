using System;
using System.Data;
using System.Data.Common;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// The versions of the program and of the database schema: the database holds the schema version it was made or
    /// upgraded to, and the version of the program that last used it, in its SchemaVersion table
    /// </summary>
    public static class VersionInfo
    {
        const string SchemaRow = "Schema";
        const string AssemblyRow = "Assembly";

        static Version installedSchemaVersion;

        /// <summary>
        /// The version of this program
        /// </summary>
        public static Version InstalledVersion => typeof(VersionInfo).Assembly.GetName().Version;

        /// <summary>
        /// The version of the newest program that used the database, as the database records it
        /// </summary>
        public static Version OriginalInstalledVersion => GetInstalledAssemblyVersion();

        /// <summary>
        /// The version of this program
        /// </summary>
        public static Version GetCurrentVersion() => InstalledVersion;

        /// <summary>
        /// The version of this program
        /// </summary>
        public static Version GetApplicationVersion() => InstalledVersion;

        /// <summary>
        /// The schema version this program needs: its schema goes with its release
        /// </summary>
        public static Version GetRequiredSchemaVersion() => InstalledVersion;

        /// <summary>
        /// Reads the schema version of the connected database and keeps it for the checks below. Throws
        /// InvalidRenvaTiaDatabaseException if the database is not a RenvaTia database.
        /// </summary>
        public static void InitializeForApplication()
        {
            installedSchemaVersion = null;
            installedSchemaVersion = GetInstalledSchemaVersion();
        }

        /// <summary>
        /// The schema version the connected database holds. Throws InvalidRenvaTiaDatabaseException if it holds none.
        /// </summary>
        public static Version GetInstalledSchemaVersion()
        {
            if (installedSchemaVersion != null)
            {
                return installedSchemaVersion;
            }

            using (DbConnection connection = CreateConnection())
            {
                Version version = ReadVersion(connection, SchemaRow);
                if (version == null)
                {
                    throw new InvalidRenvaTiaDatabaseException("The database is not a RenvaTia database.");
                }

                return version;
            }
        }

        /// <summary>
        /// The schema version the connected database holds
        /// </summary>
        public static Version GetInstalledVersion() => GetInstalledSchemaVersion();

        /// <summary>
        /// The schema version the connected database holds
        /// </summary>
        public static Version GetDatabaseVersion() => GetInstalledSchemaVersion();

        /// <summary>
        /// True if the connected database is a RenvaTia database (it holds a schema version)
        /// </summary>
        public static bool DatabaseExists()
        {
            using (DbConnection connection = CreateConnection())
            {
                return ReadVersion(connection, SchemaRow) != null;
            }
        }

        /// <summary>
        /// True if the database's schema is older than the one this program needs
        /// </summary>
        public static bool IsUpgradeRequired() => GetInstalledSchemaVersion() < GetRequiredSchemaVersion();

        /// <summary>
        /// True if the database's schema is older than the one this program needs
        /// </summary>
        public static bool IsUpdateRequired() => IsUpgradeRequired();

        /// <summary>
        /// True if the database's schema is the one this program needs
        /// </summary>
        public static bool IsSchemaCurrent() => GetInstalledSchemaVersion() == GetRequiredSchemaVersion();

        /// <summary>
        /// True if this program can work with the database's schema (it is not newer than the program)
        /// </summary>
        public static bool IsSchemaSupported() => GetInstalledSchemaVersion() <= GetRequiredSchemaVersion();

        /// <summary>
        /// Records in the database that its schema is now the one this program needs
        /// </summary>
        public static void UpdateSchemaVersion(DbConnection connection)
        {
            WriteVersion(connection, null, SchemaRow, GetRequiredSchemaVersion());
            installedSchemaVersion = null;
        }

        /// <summary>
        /// Drop the database's CLR stored procedures (the ones the program's assembly registered), through the command
        /// </summary>
        public static void DeleteCLRProcedures(DbCommand cmd) => DropObjects(cmd, "PROCEDURE", "'PC'");

        /// <summary>
        /// Drop the database's CLR scalar and table functions, through the command
        /// </summary>
        public static void DeleteCLRFunctions(DbCommand cmd) => DropObjects(cmd, "FUNCTION", "'FS', 'FT'");

        /// <summary>
        /// Drop every object of the given sys.objects types
        /// </summary>
        static void DropObjects(DbCommand cmd, string kind, string types)
        {
            cmd.CommandText = "DECLARE @sql nvarchar(max) = N''; SELECT @sql = @sql + N'DROP " + kind +
                " ' + QUOTENAME(SCHEMA_NAME(schema_id)) + N'.' + QUOTENAME(name) + N'; ' FROM sys.objects WHERE type IN (" + types + "); EXEC (@sql)";
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// The version of the newest program that used the database (0.0.0.0 if none is recorded)
        /// </summary>
        public static Version GetInstalledAssemblyVersion()
        {
            using (DbConnection connection = CreateConnection())
            {
                return ReadVersion(connection, AssemblyRow) ?? new Version(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Records this program's version in the database, on the command's connection and transaction
        /// </summary>
        public static void UpdateAssemblyVersion(DbCommand cmd)
        {
            WriteVersion(cmd.Connection, cmd.Transaction, AssemblyRow, InstalledVersion);
        }

        /// <summary>
        /// A new connection to the program's database
        /// </summary>
        static DbConnection CreateConnection() => DataConnection2.CreateConnection(new DataConnection2().ConnectionString);

        /// <summary>
        /// The version in the named row, or null if there is no SchemaVersion table or no such row
        /// </summary>
        static Version ReadVersion(DbConnection connection, string name)
        {
            Open(connection);

            if (!HasTable(connection, null))
            {
                return null;
            }

            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "SELECT Version FROM SchemaVersion WHERE Name = @name");
            cmd.AddParameterWithValue("@name", name);
            string text = DbCommandHelper.ExecuteScalarCommand(cmd) as string;

            return text == null ? null : new Version(text);
        }

        /// <summary>
        /// Writes the version into the named row, making the SchemaVersion table first if it isn't there
        /// </summary>
        static void WriteVersion(DbConnection connection, DbTransaction transaction, string name, Version version)
        {
            Open(connection);

            if (!HasTable(connection, transaction))
            {
                DbCommand create = DbCommandHelper.CreateCommandWithText(connection, "CREATE TABLE SchemaVersion (Name varchar(50) NOT NULL PRIMARY KEY, Version varchar(50) NOT NULL)");
                create.Transaction = transaction;
                DbCommandHelper.ExecuteNonQueryCommand(create);
            }

            DbCommand update = DbCommandHelper.CreateCommandWithText(connection, "UPDATE SchemaVersion SET Version = @version WHERE Name = @name");
            update.Transaction = transaction;
            update.AddParameterWithValue("@version", version.ToString());
            update.AddParameterWithValue("@name", name);

            if (DbCommandHelper.ExecuteNonQueryCommand(update) == 0)
            {
                DbCommand insert = DbCommandHelper.CreateCommandWithText(connection, "INSERT INTO SchemaVersion (Name, Version) VALUES (@name, @version)");
                insert.Transaction = transaction;
                insert.AddParameterWithValue("@name", name);
                insert.AddParameterWithValue("@version", version.ToString());
                DbCommandHelper.ExecuteNonQueryCommand(insert);
            }
        }

        /// <summary>
        /// True if the database has the SchemaVersion table
        /// </summary>
        static bool HasTable(DbConnection connection, DbTransaction transaction)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "SELECT COUNT(*) FROM information_schema.tables WHERE LOWER(table_name) = @table");
            cmd.Transaction = transaction;
            cmd.AddParameterWithValue("@table", "schemaversion");
            return Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(cmd)) > 0;
        }

        static void Open(DbConnection connection)
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }
    }
}
