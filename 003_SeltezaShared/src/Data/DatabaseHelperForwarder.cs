using System.Data.Common;
using System.Reactive;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Forwards calls to the static DatabaseHelper
    /// </summary>
    [ComponentRegistration(ComponentKind.Keyboard)]
    public class DatabaseHelperForwarder : ISqlUtility
    {
        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteScript
        /// </summary>
        public void ExecuteScript(string name, string sql, DbConnection connection) =>
            DatabaseHelper.ExecuteScript(name, sql, connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteScriptInTransaction
        /// </summary>
        public void ExecuteScriptInTransaction(string name, string sql, DbConnection connection, DbTransaction transaction) =>
            DatabaseHelper.ExecuteScriptInTransaction(name, sql, connection, transaction);

        /// <summary>
        /// Forwards to DatabaseHelper.RunSetupScripts
        /// </summary>
        public void ResetDatabase(DbConnection connection) =>
            DatabaseHelper.RunSetupScripts(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteNamedScript
        /// </summary>
        public void ExecuteNamedScript(DbConnection connection, string name) =>
            DatabaseHelper.ExecuteNamedScript(connection, name);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteDatabaseScript
        /// </summary>
        public void ValidateConnection(DbConnection connection) =>
            DatabaseHelper.ExecuteDatabaseScript(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteOnServer
        /// </summary>
        public void StoreSetting(string first, string second) =>
            DatabaseHelper.ExecuteOnServer(first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.BuildConnectionString
        /// </summary>
        public string ReadValue(string value) =>
            DatabaseHelper.BuildConnectionString(value);

        /// <summary>
        /// Forwards to DatabaseHelper.ExistsOnServer
        /// </summary>
        public bool IsMatch(string first, string second) =>
            DatabaseHelper.ExistsOnServer(first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.BuildQualifiedName
        /// </summary>
        public string ReadPair(string first, string second) =>
            DatabaseHelper.BuildQualifiedName(first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.RenameObjectIfExists
        /// </summary>
        public bool TableExists(DbConnection connection, string name) =>
            DatabaseHelper.RenameObjectIfExists(connection, name);

        /// <summary>
        /// Forwards to DatabaseHelper.PrefixName
        /// </summary>
        public string ReadText(string value) =>
            DatabaseHelper.PrefixName(value);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteFormattedScript
        /// </summary>
        public void SetVersion(DbConnection connection, int version) =>
            DatabaseHelper.ExecuteFormattedScript(connection, version);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteCleanupScript
        /// </summary>
        public void Initialize(DbConnection connection) =>
            DatabaseHelper.ExecuteCleanupScript(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteTeardownScript
        /// </summary>
        public void UpgradeSchema(DbConnection connection) =>
            DatabaseHelper.ExecuteTeardownScript(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ObjectExists
        /// </summary>
        public bool ColumnExists(DbConnection connection, string name) =>
            DatabaseHelper.ObjectExists(connection, name);

        /// <summary>
        /// Forwards to DatabaseHelper.BytesToInt64
        /// </summary>
        public long ReadChecksum(byte[] bytes) =>
            DatabaseHelper.BytesToInt64(bytes);

        /// <summary>
        /// Forwards to DatabaseHelper.GetDatabaseName
        /// </summary>
        public string GetVersion(DbConnection connection) =>
            DatabaseHelper.GetDatabaseName(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.TableExists
        /// </summary>
        public bool ObjectExists(DbConnection connection, string name) =>
            DatabaseHelper.TableExists(connection, name);

        /// <summary>
        /// Forwards to DatabaseHelper.SchemaObjectExists
        /// </summary>
        public bool IndexExists(DbConnection connection, string name) =>
            DatabaseHelper.SchemaObjectExists(connection, name);

        /// <summary>
        /// Forwards to DatabaseHelper.ConstraintExists
        /// </summary>
        public bool ConstraintExists(DbConnection connection, string first, string second) =>
            DatabaseHelper.ConstraintExists(connection, first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.GetScriptDirectory
        /// </summary>
        public string GetDatabaseName(DbConnection connection) =>
            DatabaseHelper.GetScriptDirectory(connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteQualifiedStatement
        /// </summary>
        public void RenameColumn(DbConnection connection, string first, string second) =>
            DatabaseHelper.ExecuteQualifiedStatement(connection, first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.BuildQuotedStatement
        /// </summary>
        public string FindValue(string first, string second) =>
            DatabaseHelper.BuildQuotedStatement(first, second);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteOnce
        /// </summary>
        public void DeleteSetting(string name, DbConnection connection) =>
            DatabaseHelper.ExecuteOnce(name, connection);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteOnceInTransaction
        /// </summary>
        public void DeleteSettingInTransaction(string name, DbConnection connection, DbTransaction transaction) =>
            DatabaseHelper.ExecuteOnceInTransaction(name, connection, transaction);

        /// <summary>
        /// Forwards to DatabaseHelper.ReportDatabaseDetails
        /// </summary>
        public void ProcessBatches(DbConnection connection, ProgressSink<Unit> progress) =>
            DatabaseHelper.ReportDatabaseDetails(connection, progress);

        /// <summary>
        /// Forwards to DatabaseHelper.ExecuteQueryAsText
        /// </summary>
        public string ReadFromResource(string name) =>
            DatabaseHelper.ExecuteQueryAsText(name);
    }
}
