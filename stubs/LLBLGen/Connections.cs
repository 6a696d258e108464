// Stand-in for the adapter's connection members (LLBLGen is not served): connections from a SQL Server connection
// string go to PostgreSQL through Npgsql, and an adapter can run on a connection and transaction its caller holds.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public abstract partial class DataAccessAdapterBase
	{
		bool _borrowed;

		/// <summary>A new, closed connection for the given connection string (SQL Server's keys are mapped to Npgsql's).</summary>
		public static DbConnection CreateConnection(string connectionString) => new NpgsqlConnection(ToNpgsql(connectionString));

		/// <summary>Npgsql's connection string for a SQL Server one: Data Source's host and port, Initial Catalog, the login
		/// (the setting's login for Windows authentication), timeout and pooling. An Npgsql string is returned as given.</summary>
		public static string ToNpgsql(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString)) return DefaultConnectionString;
			if (connectionString.IndexOf("Host=", StringComparison.OrdinalIgnoreCase) >= 0) return connectionString;

			SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder(connectionString);
			NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder(DefaultConnectionString);
			string source = sql.DataSource.Trim();
			if (source.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) source = source.Substring(4);
			int comma = source.IndexOf(',');
			if (comma >= 0)
			{
				pg.Port = int.Parse(source.Substring(comma + 1).Trim());
				source = source.Substring(0, comma);
			}
			int slash = source.IndexOf('\\');
			string host = slash >= 0 ? source.Substring(0, slash) : source;
			if (host.Length > 0 && host != "." && host != "(local)" && !host.Equals("(localdb)", StringComparison.OrdinalIgnoreCase))
			{
				pg.Host = host;
			}
			if (sql.InitialCatalog.Length > 0) pg.Database = sql.InitialCatalog;
			if (!sql.IntegratedSecurity && sql.UserID.Length > 0)
			{
				pg.Username = sql.UserID;
				pg.Password = sql.Password;
			}
			pg.Timeout = sql.ConnectTimeout;
			pg.Pooling = sql.Pooling;
			if (sql.ApplicationName.Length > 0) pg.ApplicationName = sql.ApplicationName;
			return pg.ConnectionString;
		}

		/// <summary>Runs this adapter's work on the caller's connection and transaction; the caller commits and closes them.</summary>
		protected void UseConnection(DbConnection connection, DbTransaction transaction)
		{
			_connection = (NpgsqlConnection) connection;
			_transaction = (NpgsqlTransaction) transaction;
			ConnectionString = _connection.ConnectionString;
			KeepConnectionOpen = true;
			_borrowed = true;
		}
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>How an injected instance is shared among its targets.</summary>
	public enum DependencyInjectionContextType
	{
		NewInstancePerTarget,
		Singleton
	}

	/// <summary>Marks a class as the instance to set on the named property of each object of the target type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class DependencyInjectionInfoAttribute : Attribute
	{
		public DependencyInjectionInfoAttribute(Type targetType, string propertyName)
		{
			TargetType = targetType;
			PropertyName = propertyName;
		}

		public Type TargetType { get; }
		public string PropertyName { get; }
		public DependencyInjectionContextType ContextType { get; set; }
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Names the entity type that a collection property of an entity holds.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContainedInCollection) { TypeContainedInCollection = typeContainedInCollection; }

		public Type TypeContainedInCollection { get; }
	}
}
