// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase (not served by any registry): fetches, saves and
// deletes entities with parameterised SQL sent through Npgsql to PostgreSQL. Tables are named after the entities and
// columns after the fields (quoted, in the model's case); Schema.Create makes them from the model's field infos.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	public class ORMException : Exception
	{
		public ORMException() { }
		public ORMException(string message) : base(message) { }
		public ORMException(string message, Exception inner) : base(message, inner) { }
	}

	[Serializable]
	public class ORMConcurrencyException : ORMException
	{
		public ORMConcurrencyException(string message, object entityWhichFailed) : base(message) { EntityWhichFailed = entityWhichFailed; }
		public object EntityWhichFailed { get; }
	}

	[Serializable]
	public class ORMQueryExecutionException : ORMException
	{
		public ORMQueryExecutionException(string message, string queryExecuted, IDictionary parameters, Exception innerException) : base(message, innerException) { QueryExecuted = queryExecuted; Parameters = parameters; }
		public string QueryExecuted { get; }
		public IDictionary Parameters { get; }
	}

	[Serializable]
	public class ORMEntityIsDeletedException : ORMException
	{
		public ORMEntityIsDeletedException(string message, IEntityCore entity) : base(message) { Entity = entity; }
		public IEntityCore Entity { get; }
	}

	[Serializable]
	public class ORMEntityOutOfSyncException : ORMException
	{
		public ORMEntityOutOfSyncException(string message) : base(message) { }
	}

	[Serializable]
	public class ORMEntityValidationException : ORMException
	{
		public ORMEntityValidationException(string message, IEntityCore entity) : base(message) { EntityValidated = entity; }
		public IEntityCore EntityValidated { get; }
	}

	public interface IRetrievalQuery : IDisposable
	{
		DbCommand Command { get; }
		DbConnection Connection { get; set; }
	}

	public class RetrievalQuery : IRetrievalQuery
	{
		public RetrievalQuery(DbCommand command) { Command = command; }
		public DbCommand Command { get; }
		public DbConnection Connection { get => Command.Connection; set => Command.Connection = value; }
		public void Dispose() => Command.Dispose();
	}

	public interface IComPlusAdapterContext { }
	public class CatalogNameOverwriteHashtable : Hashtable { }
	public class SchemaNameOverwriteHashtable : Hashtable { }

	public interface IDataAccessAdapter : IDisposable
	{
		bool SaveEntity(IEntity2 entityToSave);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse);
		bool DeleteEntity(IEntity2 entityToDelete);
		bool FetchEntity(IEntity2 entityToFetch);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn);
		void Commit();
		void Rollback();
		void StartTransaction(IsolationLevel isolationLevelToUse, string name);
		bool IsTransactionInProgress { get; }
		bool KeepConnectionOpen { get; set; }
		IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior);
		IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, bool allowDuplicates);
		IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates);
		int ExecuteSQL(string sqlQuery, params object[] parameterValues);
		Task<int> ExecuteSQLAsync(string sqlQuery, params object[] parameterValues);
		bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath);
		bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter);
		IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket);
		IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath);
		int GetDbCount(IEntityCollection2 collection, IRelationPredicateBucket filter);
		int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter);
		int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter, IGroupByCollection groupBy);
		object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause, IRelationCollection relations);
		object GetScalar(IEntityField2 field, AggregateFunction aggregateToApply);
		object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse);
		int SaveEntityCollection(IEntityCollection2 collectionToSave);
		int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse);
		bool DeleteEntity(IEntity2 entityToDelete, IPredicateExpression deleteRestriction);
		int DeleteEntityCollection(IEntityCollection2 collectionToDelete);
		int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket);
		int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket);
		int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket);
		Task<bool> SaveEntityAsync(IEntity2 entityToSave);
		Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave);
		Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave, bool recurse);
		Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave, bool recurse, CancellationToken cancellationToken);
		Task<bool> FetchEntityAsync(IEntity2 entityToFetch);
		Task<bool> FetchEntityAsync(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath);
		Task<bool> DeleteEntityAsync(IEntity2 entityToDelete);
		Task FetchEntityCollectionAsync(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
		Task FetchEntityCollectionAsync(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath);
		Task FetchEntityCollectionAsync(QueryParameters parameters, CancellationToken cancellationToken);
		Task<int> SaveEntityCollectionAsync(IEntityCollection2 collectionToSave);
		Task<int> UpdateEntitiesDirectlyAsync(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket);
		Task<int> DeleteEntitiesDirectlyAsync(Type typeOfEntity, IRelationPredicateBucket filterBucket);
	}

	/// <summary>The query engine handed to an adapter; the adapter writes PostgreSQL text itself.</summary>
	public abstract class DynamicQueryEngineBase
	{
		protected DynamicQueryEngineBase() { }
	}

	/// <summary>Sends the model's fetches, saves and deletes to PostgreSQL.</summary>
	public abstract partial class DataAccessAdapterBase : IDataAccessAdapter
	{
		/// <summary>The connection string used where none is given: the setting "Main.ConnectionString" (app config), else the local PostgreSQL.</summary>
		public static string DefaultConnectionString
		{
			get => _defaultConnectionString;
			set => _defaultConnectionString = value;
		}
		// The setting is read once, when the adapter type is first used. Under Mono the first SOAP client call
		// (System.Web.Services) starts System.Web's HttpRuntime, which swaps the configuration system for the web one; the
		// app config's settings then read empty, and an adapter made afterwards would go to the default database.
		static string _defaultConnectionString = ConfigurationManager.AppSettings["Main.ConnectionString"] ?? ConfigurationManager.ConnectionStrings["Main.ConnectionString"]?.ConnectionString
			?? "Host=127.0.0.1;Port=5432;Username=renvatia;Password=renvatia;Database=renvatia";

		static DataAccessAdapterBase()
		{
			// DateTime values go to 'timestamp' columns as given, whatever their Kind.
			AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
		}

		NpgsqlConnection _connection;
		NpgsqlTransaction _transaction;

		protected DataAccessAdapterBase() { ConnectionString = DefaultConnectionString; }
		protected DataAccessAdapterBase(IPersistenceInfoProvider persistenceInfoProvider) : this() { PersistenceInfoProvider = persistenceInfoProvider; }
		protected DataAccessAdapterBase(IComPlusAdapterContext comPlusContextHost, IPersistenceInfoProvider persistenceInfoProvider) : this(persistenceInfoProvider) { }
		protected DataAccessAdapterBase(DynamicQueryEngineBase dqe) : this() { }

		protected IPersistenceInfoProvider PersistenceInfoProvider { get; }
		public string ConnectionString { get; set; }
		public bool KeepConnectionOpen { get; set; }
		public int CommandTimeOut { get; set; } = 30;
		public bool IsTransactionInProgress => _transaction != null;
		public string TransactionName { get; private set; }
		public IsolationLevel TransactionIsolationLevel { get; private set; }
		protected DbTransaction PhysicalTransaction => _transaction;
		/// <summary>Whether a new row is inserted under the identity key set on it, even a negative one (identity insert on)</summary>
		protected virtual bool KeepsGivenKeys => false;

		protected void InitClass(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			ConnectionString = connectionString ?? DefaultConnectionString;
			KeepConnectionOpen = keepConnectionOpen;
		}

		protected static string ReadConnectionStringFromConfig() => DefaultConnectionString;
		protected string GetStoredProcedureName(string name) => name;
		protected virtual DbDataAdapter CreateNewPhysicalDataAdapter() => new NpgsqlDataAdapter();
		protected virtual void InsertPersistenceInfoObjects(IPredicateExpression expression) { }
		protected virtual void InsertPersistenceInfoObjects(IRelationCollection relationsToWalk) { }
		protected IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityField2 field) => PersistenceInfoProvider?.GetFieldPersistenceInfo(field.ContainingObjectName, field.Name);

		// ---- connection and transactions ----
		public DbConnection GetActiveConnection()
		{
			if (_connection == null) _connection = new NpgsqlConnection(ToNpgsql(ConnectionString));
			return _connection;
		}

		public void OpenConnection()
		{
			GetActiveConnection();
			if (_connection.State != ConnectionState.Open) _connection.Open();
		}

		public void CloseConnection()
		{
			if (_connection != null && _transaction == null) { _connection.Dispose(); _connection = null; }
		}

		void Done()
		{
			if (!KeepConnectionOpen && !IsTransactionInProgress) CloseConnection();
		}

		public virtual void StartTransaction(IsolationLevel isolationLevelToUse, string name)
		{
			if (IsTransactionInProgress) throw new InvalidOperationException("A transaction is already in progress.");
			OpenConnection();
			_transaction = _connection.BeginTransaction(isolationLevelToUse);
			TransactionName = name;
			TransactionIsolationLevel = isolationLevelToUse;
		}

		public virtual void Commit()
		{
			if (_transaction == null) throw new InvalidOperationException("No transaction in progress.");
			try { _transaction.Commit(); }
			finally { EndTransaction(); }
		}

		public virtual void Rollback()
		{
			if (_transaction == null) throw new InvalidOperationException("No transaction in progress.");
			try { _transaction.Rollback(); }
			finally { EndTransaction(); }
		}

		public void SaveTransaction(string savePointName) => Execute("SAVEPOINT " + QueryContext.Quote(savePointName), new QueryContext());
		public void Rollback(string savePointName) => Execute("ROLLBACK TO SAVEPOINT " + QueryContext.Quote(savePointName), new QueryContext());

		void EndTransaction()
		{
			_transaction.Dispose();
			_transaction = null;
			Done();
		}

		public void Dispose()
		{
			if (_borrowed) return; // the connection and transaction are the caller's (UseConnection)
			if (_transaction != null) { try { _transaction.Rollback(); } catch (Exception) { } _transaction.Dispose(); _transaction = null; }
			_connection?.Dispose();
			_connection = null;
		}

		// ---- running SQL ----
		NpgsqlCommand CreateCommand(string sql, QueryContext context)
		{
			OpenConnection();
			NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection, _transaction) { CommandTimeout = CommandTimeOut };
			foreach (KeyValuePair<string, object> p in context.Parameters) cmd.Parameters.AddWithValue(p.Key, p.Value);
			return cmd;
		}

		T Run<T>(string sql, QueryContext context, Func<NpgsqlCommand, T> action)
		{
			try
			{
				using (NpgsqlCommand cmd = CreateCommand(sql, context)) return action(cmd);
			}
			catch (NpgsqlException ex)
			{
				throw new ORMQueryExecutionException("An exception was caught during the execution of an action query: " + ex.Message, sql,
					context.Parameters.ToDictionary(p => p.Key, p => p.Value), ex);
			}
			finally { Done(); }
		}

		int Execute(string sql, QueryContext context) => Run(sql, context, c => c.ExecuteNonQuery());

		internal List<object[]> Rows(string sql, QueryContext context)
		{
			return Run(sql, context, cmd =>
			{
				List<object[]> rows = new List<object[]>();
				using (DbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						object[] row = new object[r.FieldCount];
						r.GetValues(row);
						rows.Add(row);
					}
				}
				return rows;
			});
		}

		public virtual IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
		{
			OpenConnection();
			queryToExecute.Connection = _connection;
			queryToExecute.Command.Transaction = _transaction;
			return queryToExecute.Command.ExecuteReader(readerBehavior);
		}

		/// <summary>A reader over the given fields of the rows matching the filter (distinct unless duplicates are allowed), at most maxNumberOfItemsToReturn (0: all).</summary>
		public virtual IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, bool allowDuplicates)
			=> FetchDataReader(fieldsToFetch, filter, readerBehavior, maxNumberOfItemsToReturn, null, allowDuplicates);

		/// <summary>Fills the table with the given fields of the rows matching the filter, as FetchDataReader reads them.</summary>
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, bool allowDuplicates)
		{
			using (IDataReader reader = FetchDataReader(fieldCollectionToFetch, filterBucket, CommandBehavior.Default, maxNumberOfItemsToReturn, allowDuplicates))
			{
				dataTableToFill.Load(reader);
			}
		}

		public virtual IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
			=> FetchDataReader(fieldsToFetch, filter, readerBehavior, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, null, 0, 0);

		/// <summary>As above, grouped by the given fields (and their HAVING filter); with a page size, page pageNumber (from 1) of that many rows.</summary>
		public virtual IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause, int pageNumber, int pageSize)
		{
			QueryContext context = new QueryContext();
			string sql = SelectSql(fieldsToFetch, filter, sortClauses, maxNumberOfItemsToReturn, context, null, groupByClause, pageNumber, pageSize);
			// as LLBLGen does, no DISTINCT when a sort field is not among the fetched fields (the database would refuse it)
			bool sortsOnFetched = sortClauses == null || sortClauses.All(c => Persisted(fieldsToFetch).Any(f => QueryContext.Column(f) == QueryContext.Column(c.FieldToSortCore)));
			if (!allowDuplicates && sortsOnFetched && !sql.StartsWith("SELECT DISTINCT ", StringComparison.Ordinal)) sql = "SELECT DISTINCT " + sql.Substring("SELECT ".Length);
			return FetchDataReader(new RetrievalQuery(CreateCommand(sql, context)), readerBehavior);
		}

		/// <summary>Runs a plain SQL statement with positional parameters @p0, @p1, ...; a ParameterValue gives its direction, and
		/// after the statement holds the output value. Gives the number of rows affected.</summary>
		public int ExecuteSQL(string sqlQuery, params object[] parameterValues)
		{
			return Run(sqlQuery, new QueryContext(), cmd =>
			{
				for (int i = 0; i < parameterValues.Length; i++)
				{
					NpgsqlParameter p = cmd.CreateParameter();
					p.ParameterName = "p" + i;
					if (parameterValues[i] is ParameterValue pv)
					{
						p.Direction = pv.Direction;
						if (pv.DbType.HasValue) p.DbType = pv.DbType.Value;
						p.Value = pv.Value ?? DBNull.Value;
					}
					else p.Value = parameterValues[i] ?? DBNull.Value;
					cmd.Parameters.Add(p);
				}
				int affected = cmd.ExecuteNonQuery();
				for (int i = 0; i < parameterValues.Length; i++)
				{
					if (parameterValues[i] is ParameterValue pv && pv.Direction != ParameterDirection.Input) pv.Value = cmd.Parameters[i].Value is DBNull ? null : cmd.Parameters[i].Value;
				}
				return affected;
			});
		}

		public Task<int> ExecuteSQLAsync(string sqlQuery, params object[] parameterValues) => Task.FromResult(ExecuteSQL(sqlQuery, parameterValues));

		// ---- SQL pieces ----
		internal static string TableOf(IEntity2 entity) => EntityNames.Plain(entity.Fields[0].ContainingObjectName);
		static IEnumerable<IEntityField2> Persisted(IEntityFields2 fields) => fields.GetAsEntityFieldCoreArray().Where(f => f != null && f.DataType != typeof(object));
		static bool IsRowVersion(IEntityFieldCore f) => f.DataType == typeof(byte[]) && f.Name == "RowVersion";
		static bool IsIdentity(IEntityFieldCore f) => f.FieldInfo is FieldInfo info ? info.IsIdentity : f.IsPrimaryKey && f.IsReadOnly && (f.DataType == typeof(long) || f.DataType == typeof(int));
		internal const string RowVersionNext = "int8send(nextval('\"RowVersionSequence\"'))";

		internal static string SelectList(IEntityFields2 fields) => string.Join(", ", Persisted(fields).Select(f => QueryContext.Column(f)));

		static string PkFilter(IEntity2 entity, QueryContext context)
		{
			List<IEntityField2> pk = entity.PrimaryKeyFields;
			if (pk.Count == 0) throw new ORMException("Entity " + entity.LLBLGenProEntityName + " has no primary key fields.");
			return string.Join(" AND ", pk.Select(f => QueryContext.Column(f) + " = " + context.AddParameter(f.DbValue ?? f.CurrentValue ?? SuperKeys(entity.Fields, f).Select(s => s.CurrentValue).FirstOrDefault(v => v != null))));
		}

		/// <summary>A sub-type's fields for its super types' keys (Key_SuperType): they hold the sub-type's own key, as the
		/// super type's key property reads them.</summary>
		static IEnumerable<IEntityField2> SuperKeys(IEntityFields2 fields, IEntityField2 key) => Persisted(fields).Where(s => s.Name.StartsWith(key.Name + "_", StringComparison.Ordinal));

		/// <summary>Puts values read from the database into an entity's fields, converted to each field's type.</summary>
		static void Load(IEntityFields2 fields, object[] row)
		{
			int i = 0;
			foreach (IEntityField2 f in Persisted(fields))
			{
				((EntityField2)f).ForcedValueWrite(ToFieldType(row[i++], f.DataType));
			}
			fields.IsDirty = false;
			fields.State = EntityState.Fetched;
		}

		internal static object ToFieldType(object value, Type type)
		{
			if (value == null || value is DBNull) return null;
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (t.IsInstanceOfType(value)) return value;
			if (t.IsEnum) return Enum.ToObject(t, value);
			if (t == typeof(Guid)) return value is string s ? Guid.Parse(s) : value;
			if (t == typeof(DateTimeOffset) && value is DateTime dt) return new DateTimeOffset(dt);
			return Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);
		}

		string SelectSql(IEntityFields2 fields, IRelationPredicateBucket bucket, ISortExpression sort, int maxItems, QueryContext context, IPredicateExpression extra = null, IGroupByCollection groupBy = null, int pageNumber = 0, int pageSize = 0)
		{
			string table = EntityNames.Plain(fields[0].ContainingObjectName);
			RelationCollection relations = bucket?.Relations as RelationCollection;
			bool joins = relations != null && relations.Count > 0;
			StringBuilder sql = new StringBuilder("SELECT ");
			if (joins) sql.Append("DISTINCT ");
			sql.Append(SelectList(fields)).Append(" FROM ").Append(joins ? relations.FromText(table) : Source(table));
			List<string> where = new List<string>();
			if (bucket != null && bucket.PredicateExpression.Count > 0) where.Add(bucket.PredicateExpression.ToQueryText(context));
			if (extra != null && extra.Count > 0) where.Add(extra.ToQueryText(context));
			if (where.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", where));
			if (groupBy != null && groupBy.Count > 0) sql.Append(" GROUP BY ").Append(string.Join(", ", groupBy.Select(QueryContext.Column)));
			if (groupBy?.HavingClause != null && groupBy.HavingClause.Count > 0) sql.Append(" HAVING ").Append(groupBy.HavingClause.ToQueryText(context));
			if (sort is SortExpression se) sql.Append(se.ToQueryText());
			if (pageSize > 0) sql.Append(" LIMIT ").Append(pageSize).Append(" OFFSET ").Append(Math.Max(0, pageNumber - 1) * pageSize);
			else if (maxItems > 0) sql.Append(" LIMIT ").Append(maxItems);
			return sql.ToString();
		}

		// ---- fetching ----
		public bool FetchEntity(IEntity2 entityToFetch) => FetchEntity(entityToFetch, null);

		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath)
		{
			QueryContext context = new QueryContext();
			string sql = "SELECT " + SelectList(entityToFetch.Fields) + " FROM " + Source(TableOf(entityToFetch)) + " WHERE " + PkFilter(entityToFetch, context);
			List<object[]> rows = Rows(sql, context);
			if (rows.Count == 0)
			{
				// An entity not found that was never fetched stays new, so that saving it inserts it
				if (entityToFetch.Fields.State != EntityState.New) entityToFetch.Fields.State = EntityState.OutOfSync;
				return false;
			}
			Load(entityToFetch.Fields, rows[0]);
			if (prefetchPath != null) Prefetch(new List<IEntity2> { entityToFetch }, prefetchPath);
			return true;
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter)
		{
			QueryContext context = new QueryContext();
			List<object[]> rows = Rows(SelectSql(entityToFetch.Fields, new RelationPredicateBucket(uniqueConstraintFilter), null, 1, context), context);
			if (rows.Count == 0) return false;
			Load(entityToFetch.Fields, rows[0]);
			return true;
		}

		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket) => FetchNewEntity(entityFactoryToUse, filterBucket, null);

		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			IEntityCollection2 c = entityFactoryToUse.CreateEntityCollection();
			FetchEntityCollection(c, filterBucket, 1, null, prefetchPath);
			return c.Count > 0 ? (IEntity2)c[0] : entityFactoryToUse.Create();
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket) => FetchEntityCollection(collectionToFill, filterBucket, 0, null, null);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath) => FetchEntityCollection(collectionToFill, filterBucket, 0, null, prefetchPath);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null);

		/// <summary>Fills the collection with the entities matching the filter, in the given order, then fetches the prefetch path.</summary>
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath)
		{
			List<IEntity2> fetched = FetchInto(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null);
			if (prefetchPath != null && prefetchPath.Count > 0) Prefetch(fetched, prefetchPath);
		}

		List<IEntity2> FetchInto(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int max, ISortExpression sort, IPredicateExpression extra)
		{
			IEntityFactory2 factory = collectionToFill.EntityFactoryToUse ?? throw new ORMException("The collection has no entity factory.");
			IEntityFields2 template = factory.CreateFields() ?? factory.Create().Fields;
			QueryContext context = new QueryContext();
			return FetchInto(collectionToFill, factory, template, SelectSql(template, filterBucket, sort, max, context, extra), context);
		}

		/// <summary>Runs a query whose select list is the entity's persisted fields and adds an entity per row; through a super
		/// type, a row of a sub type's table is added as that sub type, read whole from its table.</summary>
		internal List<IEntity2> FetchInto(IEntityCollection2 collectionToFill, IEntityFactory2 factory, IEntityFields2 template, string sql, QueryContext context)
		{
			string table = EntityNames.Plain(template[0].ContainingObjectName), head = sql.StartsWith("SELECT DISTINCT ", StringComparison.Ordinal) ? "SELECT DISTINCT " : "SELECT ";
			bool typed = Union(table) != null;
			if (typed) sql = head + QueryContext.Quote(table) + ".\"EntityTable\", " + sql.Substring(head.Length);
			// each row's fields as the super type has them, with the table the row came from
			List<(string from, IEntityFields2 fields)> loaded = Rows(sql, context).Select(row =>
			{
				IEntityFields2 fields = template.Clone();
				Load(fields, typed ? row.Skip(1).ToArray() : row);
				return (typed ? (string)row[0] : table, fields);
			}).ToList();
			Dictionary<object, IEntity2> subs = new Dictionary<object, IEntity2>();
			string key = template.PrimaryKeyFields.FirstOrDefault()?.Name;
			foreach (IGrouping<string, object> fromSub in key == null ? Enumerable.Empty<IGrouping<string, object>>() :
				loaded.Where(r => r.from != table).GroupBy(r => r.from, r => r.fields[key].CurrentValue))
			{
				IEntityFactory2 subFactory = EntityFactoryRegistry.FactoryFor(FieldInfoProviderBase.SubTypesOf(table).First(t => EntityNames.Plain(t.Name) == fromSub.Key));
				IEntityFields2 subTemplate = subFactory.CreateFields() ?? subFactory.Create().Fields;
				QueryContext c = new QueryContext();
				string subSql = "SELECT " + SelectList(subTemplate) + " FROM " + QueryContext.Quote(fromSub.Key) + " WHERE " + new FieldCompareRangePredicate(subTemplate[key], null, fromSub.ToArray()).ToQueryText(c);
				foreach (object[] row in Rows(subSql, c))
				{
					IEntityFields2 fields = subTemplate.Clone();
					Load(fields, row);
					subs[fields[key].CurrentValue] = subFactory.Create(fields);
				}
			}
			List<IEntity2> fetched = new List<IEntity2>();
			foreach ((string from, IEntityFields2 fields) in loaded)
			{
				IEntity2 entity = key != null && from != table && subs.TryGetValue(fields[key].CurrentValue, out IEntity2 whole) ? whole : factory.Create(fields);
				entity.Fields.State = EntityState.Fetched;
				collectionToFill.Add(entity);
				fetched.Add(entity);
			}
			return fetched;
		}

		/// <summary>Fetches each prefetch element's entities for the parents and hangs them on the parents' properties.</summary>
		internal void Prefetch(List<IEntity2> parents, IPrefetchPath2 path)
		{
			if (parents.Count == 0) return;
			foreach (IPrefetchPathElement2 element in path)
			{
				IEntityRelation rel = element.Relation;
				string parentName = EntityNames.Plain(parents[0].Fields[0].ContainingObjectName);
				bool parentIsPk = rel.TypeOfRelation == RelationType.OneToMany || (rel.TypeOfRelation != RelationType.ManyToOne && EntityNames.Plain(rel.GetPKEntityFieldCore(0).ContainingObjectName) == parentName && rel.StartEntityIsPkSide);
				IEntityField2 parentField = parentIsPk ? rel.GetPKEntityFieldCore(0) : rel.GetFKEntityFieldCore(0);
				IEntityField2 childField = parentIsPk ? rel.GetFKEntityFieldCore(0) : rel.GetPKEntityFieldCore(0);
				object[] keys = parents.Select(p => p.Fields[parentField.Name]?.CurrentValue).Where(v => v != null).Distinct().ToArray();
				if (keys.Length == 0) continue;
				PredicateExpression filter = new PredicateExpression(new FieldCompareRangePredicate(childField, null, keys));
				if (element.Filter != null && element.Filter.Count > 0) filter.AddWithAnd(element.Filter);
				List<IEntity2> children = FetchInto(element.RetrievalCollection, null, 0, element.Sorter, filter);
				foreach (IEntity2 child in children)
				{
					object key = child.Fields[childField.Name].CurrentValue;
					foreach (IEntity2 parent in parents.Where(p => Equals(p.Fields[parentField.Name]?.CurrentValue, key)))
					{
						((EntityBase2)parent).SetRelatedProperty(element.PropertyName, child);
					}
				}
				foreach (IEntity2 e in children.Concat(parents)) { e.Fields.IsDirty = false; }
				if (element.SubPath != null && element.SubPath.Count > 0) Prefetch(children, element.SubPath);
			}
		}

		public int GetDbCount(IEntityCollection2 collection, IRelationPredicateBucket filter)
		{
			IEntityFactory2 factory = collection.EntityFactoryToUse;
			return GetDbCount(factory.CreateFields() ?? factory.Create().Fields, filter);
		}

		/// <summary>Counts the rows matching the filter.</summary>
		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter)
		{
			QueryContext context = new QueryContext();
			string sql = "SELECT count(*) FROM (" + SelectSql(fields, filter, null, 0, context) + ") AS c";
			return Convert.ToInt32(Run(sql, context, c => c.ExecuteScalar()));
		}

		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter, IGroupByCollection groupBy) => GetDbCount(fields, filter);

		/// <summary>One aggregate over a field, e.g. max(x), for the rows matching the filter.</summary>
		public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause, IRelationCollection relations)
		{
			QueryContext context = new QueryContext();
			IEntityField2 f = field.Clone();
			f.AggregateFunctionToApply = aggregateToApply;
			string table = EntityNames.Plain(field.ContainingObjectName);
			RelationCollection rels = relations as RelationCollection;
			string sql = "SELECT " + QueryContext.Column(f) + " FROM " + (rels != null && rels.Count > 0 ? rels.FromText(table) : Source(table));
			if (filter != null) sql += " WHERE " + filter.ToQueryText(context);
			object v = Run(sql, context, c => c.ExecuteScalar());
			return v is DBNull ? null : v;
		}

		public object GetScalar(IEntityField2 field, AggregateFunction aggregateToApply) => GetScalar(field, null, aggregateToApply, null, null, null);
		public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter) => GetScalar(field, expressionToExecute, aggregateToApply, filter, null, null);

		// ---- saving ----
		public bool SaveEntity(IEntity2 entityToSave) => SaveEntity(entityToSave, false, null, true);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave) => SaveEntity(entityToSave, refetchAfterSave, null, true);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse) => SaveEntity(entityToSave, refetchAfterSave, null, recurse);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction) => SaveEntity(entityToSave, refetchAfterSave, updateRestriction, true);

		/// <summary>Saves an entity (insert when new, else update of its changed fields); with recurse, first the entities it
		/// refers to and then those that refer to it, all in one transaction.</summary>
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
		{
			bool own = !IsTransactionInProgress;
			if (own) StartTransaction(IsolationLevel.ReadCommitted, "SaveEntity");
			try
			{
				bool result = recurse ? SaveGraph(entityToSave, updateRestriction, new HashSet<IEntity2>()) : SaveSingle(entityToSave, updateRestriction);
				if (own) Commit();
				return result;
			}
			catch
			{
				if (own && IsTransactionInProgress) Rollback();
				throw;
			}
		}

		bool SaveGraph(IEntity2 entity, IPredicateExpression restriction, HashSet<IEntity2> visited)
		{
			if (!visited.Add(entity)) return true;
			EntityBase2 e = (EntityBase2)entity;
			foreach (RelatedSync s in e.Syncs.ToList())
			{
				if (IsPkSideOf(s, e)) SaveGraph(s.Related, null, visited);
			}
			e.SyncFKFields();
			bool result = SaveSingle(entity, restriction);
			foreach (IEntityCollection2 c in e.MemberCollections())
			{
				foreach (IEntity2 child in c.Cast<IEntity2>().ToList())
				{
					LinkToParent(e, child);
					((EntityBase2)child).SyncFKFields();
					SaveGraph(child, null, visited);
				}
			}
			List<IEntity2> dependents = e.DependentRelated();
			foreach (IEntity2 other in e.DependingRelated().Concat(dependents))
			{
				// an entity that takes this one's key (1:1, this one on the PK side) gets it first, as a collection's entities do
				if (dependents.Contains(other)) LinkToParent(e, other);
				if (!visited.Contains(other)) { ((EntityBase2)other).SyncFKFields(); SaveGraph(other, null, visited); }
			}
			return result;
		}

		/// <summary>Copies the parent's key into the foreign-key fields of an entity in one of its collections, through the
		/// parent's one-to-many relation to the child's type (or a super type of it), or of an entity it holds through a
		/// one-to-one relation on whose PK side it starts.</summary>
		static void LinkToParent(EntityBase2 parent, IEntity2 child)
		{
			HashSet<string> names = new HashSet<string>();
			for (Type t = child.GetType(); t != null && t.Name.EndsWith("Entity"); t = t.BaseType) names.Add(EntityNames.Plain(t.Name));
			IEntityRelation rel = parent.AllRelations().FirstOrDefault(r => (r.TypeOfRelation == RelationType.OneToMany || r.TypeOfRelation == RelationType.OneToOne && r.StartEntityIsPkSide) && r.AmountFields > 0
				&& names.Contains(EntityNames.Plain(r.GetFKEntityFieldCore(0).ContainingObjectName)));
			if (rel == null) return;
			for (int i = 0; i < rel.AmountFields; i++)
			{
				object key = parent.Fields[rel.GetPKEntityFieldCore(i).Name]?.CurrentValue;
				IEntityField2 fk = child.Fields[rel.GetFKEntityFieldCore(i).Name];
				if (key != null && fk != null && !Equals(fk.CurrentValue, key)) child.SetNewFieldValue(fk.Name, key);
			}
		}

		internal static bool IsPkSideOf(RelatedSync sync, EntityBase2 entity)
		{
			IEntityRelation rel = sync.Relation;
			if (rel == null || rel.AmountFields == 0) return false;
			return EntityNames.Plain(rel.GetFKEntityFieldCore(0).ContainingObjectName) == EntityNames.Plain(entity.Fields[0].ContainingObjectName);
		}

		bool SaveSingle(IEntity2 entity, IPredicateExpression restriction)
		{
			if (!entity.IsNew && !entity.IsDirty) return true;
			entity.Validator?.ValidateEntityBeforeSave(entity);
			((EntityBase2)entity).BeforeSave();
			return entity.IsNew ? Insert(entity) : Update(entity, restriction);
		}

		bool Insert(IEntity2 entity)
		{
			QueryContext context = new QueryContext();
			// a new sub-type row takes the key set on its super type, else draws one from the hierarchy's sequence first, so that its super-type key fields get it too
			foreach (IEntityField2 key in Persisted(entity.Fields).Where(k => IsIdentity(k) && k.CurrentValue == null && SuperKeys(entity.Fields, k).Any()).ToList())
			{
				object next = SuperKeys(entity.Fields, key).Select(x => x.CurrentValue).FirstOrDefault(v => v != null) ?? Rows("SELECT nextval('" + QueryContext.Quote(key.Name + "Sequence") + "')", new QueryContext())[0][0];
				foreach (IEntityField2 f in SuperKeys(entity.Fields, key).Where(x => x.CurrentValue == null).Concat(new[] { key }))
				{
					f.CurrentValue = ToFieldType(next, f.DataType);
					f.IsChanged = true;
				}
			}
			List<string> cols = new List<string>(), vals = new List<string>();
			foreach (IEntityField2 f in Persisted(entity.Fields))
			{
				if (IsRowVersion(f)) { cols.Add(QueryContext.Quote(f.Name)); vals.Add(RowVersionNext); continue; }
				if (IsIdentity(f) && f.CurrentValue == null) continue;
				if (IsIdentity(f) && !f.IsChanged && Convert.ToInt64(f.CurrentValue) == 0) continue;
				// a negative key given a new row before its save (a placeholder, as a new action task's) is left to the sequence,
				// unless the adapter saves rows under their own keys (the seeder's built-in filters)
				if (IsIdentity(f) && Convert.ToInt64(f.CurrentValue) < 0 && !KeepsGivenKeys) continue;
				// a field the entity never set is left to the column's default (see SqlType)
				if (!f.IsChanged && f.CurrentValue == null) continue;
				cols.Add(QueryContext.Quote(f.Name));
				vals.Add(context.AddParameter(f.CurrentValue));
			}
			string table = QueryContext.Quote(TableOf(entity));
			string sql = cols.Count == 0
				? "INSERT INTO " + table + " DEFAULT VALUES"
				: "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ")";
			sql += " RETURNING " + SelectList(entity.Fields);
			List<object[]> rows = Rows(sql, context);
			Load(entity.Fields, rows[0]);
			((EntityBase2)entity).OnSaved();
			((EntityBase2)entity).Audited(true);
			return true;
		}

		bool Update(IEntity2 entity, IPredicateExpression restriction)
		{
			QueryContext context = new QueryContext();
			List<string> sets = Persisted(entity.Fields).Where(f => (f.IsChanged || f.ExpressionToApply is Expression) && !f.IsReadOnly)
				.Select(f => QueryContext.Quote(f.Name) + " = " + (f.ExpressionToApply is Expression e ? e.ToSetText(context) : context.AddParameter(f.CurrentValue))).ToList();
			if (sets.Count == 0) { entity.Fields.IsDirty = false; return true; }
			IEntityField2 rv = Persisted(entity.Fields).FirstOrDefault(IsRowVersion);
			if (rv != null) sets.Add(QueryContext.Quote(rv.Name) + " = " + RowVersionNext);
			string table = QueryContext.Quote(TableOf(entity));
			string where = PkFilter(entity, context);
			IPredicateExpression concurrency = entity.ConcurrencyPredicateFactoryToUse?.CreatePredicate(ConcurrencyPredicateType.Save, entity);
			if (concurrency != null && concurrency.Count > 0) where += " AND " + concurrency.ToQueryText(context);
			if (restriction != null && restriction.Count > 0) where += " AND " + restriction.ToQueryText(context);
			string sql = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + where + " RETURNING " + SelectList(entity.Fields);
			List<object[]> rows = Rows(sql, context);
			if (rows.Count == 0)
			{
				if (concurrency != null || restriction != null) throw new ORMConcurrencyException("During a save action an entity's update action failed. The entity which failed is enclosed.", entity);
				return false;
			}
			Load(entity.Fields, rows[0]);
			((EntityBase2)entity).OnSaved();
			((EntityBase2)entity).Audited(false);
			return true;
		}

		public int SaveEntityCollection(IEntityCollection2 collectionToSave) => SaveEntityCollection(collectionToSave, false, true);

		/// <summary>Saves every new or changed entity of the collection in one transaction; returns how many were saved.</summary>
		public int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
		{
			List<IEntity2> dirty = collectionToSave.Cast<IEntity2>().Where(e => e.IsNew || e.IsDirty).ToList();
			bool own = !IsTransactionInProgress;
			if (own) StartTransaction(IsolationLevel.ReadCommitted, "SaveEntityCollection");
			try
			{
				HashSet<IEntity2> visited = new HashSet<IEntity2>();
				foreach (IEntity2 e in collectionToSave.Cast<IEntity2>().ToList())
				{
					if (recurse) SaveGraph(e, null, visited); else SaveSingle(e, null);
				}
				if (own) Commit();
			}
			catch
			{
				if (own && IsTransactionInProgress) Rollback();
				throw;
			}
			return dirty.Count;
		}

		// ---- deleting ----
		public bool DeleteEntity(IEntity2 entityToDelete) => DeleteEntity(entityToDelete, null);

		/// <summary>Deletes the entity's row; with a concurrency predicate, fails when the row changed meanwhile.</summary>
		public bool DeleteEntity(IEntity2 entityToDelete, IPredicateExpression deleteRestriction)
		{
			QueryContext context = new QueryContext();
			string where = PkFilter(entityToDelete, context);
			IPredicateExpression concurrency = entityToDelete.ConcurrencyPredicateFactoryToUse?.CreatePredicate(ConcurrencyPredicateType.Delete, entityToDelete);
			if (concurrency != null && concurrency.Count > 0) where += " AND " + concurrency.ToQueryText(context);
			if (deleteRestriction != null && deleteRestriction.Count > 0) where += " AND " + deleteRestriction.ToQueryText(context);
			int n = Execute("DELETE FROM " + QueryContext.Quote(TableOf(entityToDelete)) + " WHERE " + where, context);
			if (n == 0 && (concurrency != null || deleteRestriction != null))
				throw new ORMConcurrencyException("During a delete action an entity's delete action failed. The entity which failed is enclosed.", entityToDelete);
			entityToDelete.Fields.State = EntityState.Deleted;
			if (n > 0) ((EntityBase2)entityToDelete).AuditedDelete();
			return n > 0;
		}

		public int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
		{
			int n = 0;
			foreach (IEntity2 e in collectionToDelete.Cast<IEntity2>().ToList()) { if (DeleteEntity(e)) n++; }
			return n;
		}

		/// <summary>Deletes every row of the entity's table that matches the filter.</summary>
		public int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			IEntityFields2 fields = FieldInfoProviderBase.CreateFieldsFor(entityName) ?? throw new ORMException("Unknown entity " + entityName);
			QueryContext context = new QueryContext();
			string table = QueryContext.Quote(EntityNames.Plain(fields[0].ContainingObjectName));
			return Execute("DELETE FROM " + table + DirectWhere(fields, filterBucket, context), context);
		}

		public int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket) => DeleteEntitiesDirectly(typeOfEntity.Name, filterBucket);

		/// <summary>Sets the changed fields of the given entity on every row that matches the filter.</summary>
		public int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
		{
			QueryContext context = new QueryContext();
			List<string> sets = Persisted(entityWithNewValues.Fields).Where(f => f.IsChanged)
				.Select(f => QueryContext.Quote(f.Name) + " = " + context.AddParameter(f.CurrentValue)).ToList();
			if (sets.Count == 0) return 0;
			IEntityField2 rv = Persisted(entityWithNewValues.Fields).FirstOrDefault(IsRowVersion);
			if (rv != null) sets.Add(QueryContext.Quote(rv.Name) + " = " + RowVersionNext);
			string table = QueryContext.Quote(TableOf(entityWithNewValues));
			return Execute("UPDATE " + table + " SET " + string.Join(", ", sets) + DirectWhere(entityWithNewValues.Fields, filterBucket, context), context);
		}

		string DirectWhere(IEntityFields2 fields, IRelationPredicateBucket bucket, QueryContext context)
		{
			if (bucket == null || bucket.PredicateExpression.Count == 0 && (bucket.Relations == null || bucket.Relations.Count == 0)) return "";
			if (bucket.Relations == null || bucket.Relations.Count == 0) return " WHERE " + bucket.PredicateExpression.ToQueryText(context);
			List<IEntityField2> pk = fields.PrimaryKeyFields;
			string keys = string.Join(", ", pk.Select(f => QueryContext.Column(f)));
			string table = EntityNames.Plain(fields[0].ContainingObjectName);
			string sub = "SELECT " + keys + " FROM " + ((RelationCollection)bucket.Relations).FromText(table);
			if (bucket.PredicateExpression.Count > 0) sub += " WHERE " + bucket.PredicateExpression.ToQueryText(context);
			return " WHERE (" + keys + ") IN (" + sub + ")";
		}

		// ---- async forms (run on the caller's adapter, in order) ----
		public Task<bool> SaveEntityAsync(IEntity2 entityToSave) => Task.FromResult(SaveEntity(entityToSave));
		public Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave) => Task.FromResult(SaveEntity(entityToSave, refetchAfterSave));
		public Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave, bool recurse) => Task.FromResult(SaveEntity(entityToSave, refetchAfterSave, recurse));
		public Task<bool> SaveEntityAsync(IEntity2 entityToSave, bool refetchAfterSave, bool recurse, CancellationToken cancellationToken) => Task.FromResult(SaveEntity(entityToSave, refetchAfterSave, recurse));
		public Task<bool> FetchEntityAsync(IEntity2 entityToFetch) => Task.FromResult(FetchEntity(entityToFetch));
		public Task<bool> FetchEntityAsync(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath) => Task.FromResult(FetchEntity(entityToFetch, prefetchPath));
		public Task<bool> DeleteEntityAsync(IEntity2 entityToDelete) => Task.FromResult(DeleteEntity(entityToDelete));
		public Task FetchEntityCollectionAsync(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket) { FetchEntityCollection(collectionToFill, filterBucket); return Task.CompletedTask; }
		public Task FetchEntityCollectionAsync(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath) { FetchEntityCollection(collectionToFill, filterBucket, prefetchPath); return Task.CompletedTask; }
		/// <summary>Fills the parameters' collection with the entities matching its filter, sorted, with its prefetch path.</summary>
		public Task FetchEntityCollectionAsync(QueryParameters parameters, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			FetchEntityCollection(parameters.CollectionToFetch, parameters.FilterToUse == null ? new RelationPredicateBucket() : new RelationPredicateBucket(parameters.FilterToUse), 0, parameters.SorterToUse, parameters.PrefetchPathToUse);
			return Task.CompletedTask;
		}
		public Task<int> SaveEntityCollectionAsync(IEntityCollection2 collectionToSave) => Task.FromResult(SaveEntityCollection(collectionToSave));
		public Task<int> UpdateEntitiesDirectlyAsync(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket) => Task.FromResult(UpdateEntitiesDirectly(entityWithNewValues, filterBucket));
		public Task<int> DeleteEntitiesDirectlyAsync(Type typeOfEntity, IRelationPredicateBucket filterBucket) => Task.FromResult(DeleteEntitiesDirectly(typeOfEntity, filterBucket));

		// ---- hierarchies ----
		// Each entity type keeps all its fields in its own table, so that a fetch through a super type (StoreEntity) finds
		// the stores of every platform, a super type's table is read as the union of its
		// table and those of its sub types (the model's entity classes that derive from it), over the super type's columns
		// (null where a sub type has none of that name and type), each row naming the table it came from. A sub type's
		// columns are typed as the sub type's class has them where no field info names them, and a text column matches one
		// of a length.
		static readonly Dictionary<string, string> _unions = new Dictionary<string, string>();

		/// <summary>The FROM text of an entity's table (under the alias, if given): with sub types, the union of their tables.</summary>
		internal static string Source(string table, string alias = null)
		{
			string union = Union(table);
			if (union == null) return QueryContext.Quote(table) + (string.IsNullOrEmpty(alias) ? "" : " " + QueryContext.Quote(alias));
			return "(" + union + ") AS " + QueryContext.Quote(string.IsNullOrEmpty(alias) ? table : alias);
		}

		/// <summary>Under a super type's union, the joins of the sub type tables whose fields the filter text names: a sub
		/// type's own fields are read from its table, joined on the key (as the real adapter joins a hierarchy's tables).</summary>
		internal static string SubTypeJoins(string table, string filterText)
		{
			if (string.IsNullOrEmpty(filterText) || Union(table) == null) return "";
			string key = QueryContext.Quote(FieldInfoProviderBase.CreateFieldsFor(table).PrimaryKeyFields[0].Name);
			return string.Concat(FieldInfoProviderBase.SubTypesOf(table).Select(t => QueryContext.Quote(EntityNames.Plain(t.Name)))
				.Where(sub => filterText.Contains(sub + "."))
				.Select(sub => " LEFT JOIN " + sub + " ON " + sub + "." + key + " = " + QueryContext.Quote(table) + "." + key));
		}

		static string Union(string table)
		{
			lock (_unions)
			{
				if (_unions.TryGetValue(table, out string union)) return union;
				List<Type> subs = FieldInfoProviderBase.SubTypesOf(table);
				IEntityFields2 fields = subs.Count == 0 ? null : FieldInfoProviderBase.CreateFieldsFor(table);
				if (fields != null)
				{
					union = string.Join(" UNION ALL ", new[] { table }.Concat(subs.Select(t => EntityNames.Plain(t.Name))).Select(t =>
					{
						Dictionary<string, string> has = Persisted(FieldInfoProviderBase.CreateFieldsFor(t, subs.FirstOrDefault(s => EntityNames.Plain(s.Name) == t))).ToDictionary(f => f.Name, ColumnType);
						return "SELECT " + string.Join(", ", Persisted(fields).Select(f => has.TryGetValue(f.Name, out string type) && Text(type) == Text(ColumnType(f)) ? QueryContext.Quote(f.Name) : "NULL AS " + QueryContext.Quote(f.Name)))
							+ ", '" + t + "' AS \"EntityTable\" FROM " + QueryContext.Quote(t);
					}));
				}
				return _unions[table] = union;
			}
		}

		static string ColumnType(IEntityField2 f) => SchemaTypeName(SqlType((FieldInfo)f.FieldInfo));

		// a text column of a length and one of none hold the same values
		static string Text(string columnType) => columnType == "character varying" ? "text" : columnType;

		// ---- schema ----
		/// <summary>Creates the table of every entity the model knows that does not exist yet, from its field infos.</summary>
		public void CreateSchema()
		{
			FieldInfoProviderBase provider = FieldInfoProviderBase.Current ?? throw new ORMException("The model's field info provider is not initialised.");
			StringBuilder sql = new StringBuilder("CREATE SEQUENCE IF NOT EXISTS \"RowVersionSequence\";\n");
			foreach (KeyValuePair<string, IList<FieldInfo>> entity in provider.AllEntities())
			{
				List<string> cols = entity.Value.Where(f => f.DataType != typeof(object)).Select(f => QueryContext.Quote(f.Name) + " " + SqlType(f)).ToList();
				// the tables of one hierarchy (Order, WalmartOrder ...) draw their identity key from one sequence, as the super type's table does in the real schema
				foreach (FieldInfo f in entity.Value.Where(f => f.IsIdentity)) sql.Append(KeySequence(f.Name, entity.Key + "Entity"));
				List<string> pk = entity.Value.Where(f => f.IsPrimaryKey).Select(f => QueryContext.Quote(f.Name)).ToList();
				if (pk.Count > 0) cols.Add("PRIMARY KEY (" + string.Join(", ", pk) + ")");
				sql.Append("CREATE TABLE IF NOT EXISTS ").Append(QueryContext.Quote(entity.Key)).Append(" (").Append(string.Join(", ", cols)).Append(");\n");
			}
			// one creator at a time (tables made at once by two connections clash in PostgreSQL's catalog)
			bool own = !IsTransactionInProgress;
			if (own) StartTransaction(IsolationLevel.ReadCommitted, "CreateSchema");
			try
			{
				Execute("SELECT pg_advisory_xact_lock(7411);\n" + sql, new QueryContext());
				// tables made before a field was registered get its column (nullable, as rows may exist); columns of a field registered since under another type take that type where their values convert
				HashSet<string> undefaulted = new HashSet<string>(Rows("SELECT table_name || '.' || column_name FROM information_schema.columns WHERE table_schema = current_schema() AND is_nullable = 'NO' AND column_default IS NULL", new QueryContext()).Select(r => (string)r[0]));
				Dictionary<string, string> have = Rows("SELECT table_name || '.' || column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema()", new QueryContext()).ToDictionary(r => (string)r[0], r => (string)r[1]);
				StringBuilder add = new StringBuilder();
				foreach (KeyValuePair<string, IList<FieldInfo>> entity in provider.AllEntities())
					foreach (FieldInfo f in entity.Value.Where(f => f.DataType != typeof(object)))
					{
						string type = SqlType(f), table = QueryContext.Quote(entity.Key), column = QueryContext.Quote(f.Name);
						int constraint = type.IndexOf(" NOT NULL");
						string plain = constraint < 0 ? type : type.Substring(0, constraint);
						if (!have.TryGetValue(entity.Key + "." + f.Name, out string dataType))
							add.Append("ALTER TABLE ").Append(table).Append(" ADD COLUMN IF NOT EXISTS ").Append(column).Append(' ').Append(plain).Append(";\n");
						else if (dataType != SchemaTypeName(type) && dataType != "bytea" && !f.IsPrimaryKey)
							add.Append("DO $$ BEGIN ALTER TABLE ").Append(table).Append(" ALTER COLUMN ").Append(column).Append(" TYPE ").Append(plain).Append(" USING NULLIF(").Append(column).Append("::text, '')::").Append(plain).Append("; EXCEPTION WHEN others THEN NULL; END $$;\n");
						// a NOT NULL column made before it had its default gets it (or drops NOT NULL where the field reads as optional)
						if (undefaulted.Contains(entity.Key + "." + f.Name) && !f.IsPrimaryKey)
							add.Append("ALTER TABLE ").Append(table).Append(" ALTER COLUMN ").Append(column).Append(constraint < 0 ? " DROP NOT NULL" : " SET DEFAULT " + type.Substring(type.IndexOf(" DEFAULT ") + 9)).Append(";\n");
					}
				// columns of fields the model no longer registers are left to rows that name them: an insert leaves them null
				HashSet<string> notNull = new HashSet<string>(Rows("SELECT table_name || '.' || column_name FROM information_schema.columns WHERE table_schema = current_schema() AND is_nullable = 'NO'", new QueryContext()).Select(r => (string)r[0]));
				foreach (KeyValuePair<string, IList<FieldInfo>> entity in provider.AllEntities())
					foreach (string gone in notNull.Where(k => k.StartsWith(entity.Key + ".") && entity.Value.All(f => entity.Key + "." + f.Name != k)))
						add.Append("ALTER TABLE ").Append(QueryContext.Quote(entity.Key)).Append(" ALTER COLUMN ").Append(QueryContext.Quote(gone.Substring(entity.Key.Length + 1))).Append(" DROP NOT NULL;\n");
				if (add.Length > 0) Execute(add.ToString(), new QueryContext());
				if (own) Commit();
			}
			catch
			{
				if (own && IsTransactionInProgress) Rollback();
				throw;
			}
		}

		/// <summary>The key suffix of each entity type that has one, by the entity's name (the program's data layer fills it):
		/// the real schema seeds such an entity's identity key at 1000 + suffix and steps it by 1000, so that a key tells its type.</summary>
		public static IDictionary<string, int> KeySuffixes { get; } = new Dictionary<string, int>();

		/// <summary>The sequence of an identity key, numbered with the suffix of the entity the key is named after (else of the
		/// entity that has it); one made before the suffix was known goes on at the next key with it.</summary>
		static string KeySequence(string keyName, string entityName)
		{
			string seq = QueryContext.Quote(keyName + "Sequence");
			string owner = keyName.EndsWith("ID") ? keyName.Substring(0, keyName.Length - 2) + "Entity" : entityName;
			if (!KeySuffixes.TryGetValue(owner, out int suffix) && !KeySuffixes.TryGetValue(entityName, out suffix)) return "CREATE SEQUENCE IF NOT EXISTS " + seq + ";\n";
			return "CREATE SEQUENCE IF NOT EXISTS " + seq + " START " + (1000 + suffix) + " INCREMENT 1000;\n"
				+ "DO $$ BEGIN IF (SELECT increment_by FROM pg_sequences WHERE schemaname = current_schema() AND sequencename = '" + keyName + "Sequence') <> 1000 THEN "
				+ "ALTER SEQUENCE " + seq + " INCREMENT 1000; PERFORM setval('" + seq + "', (SELECT last_value FROM " + seq + ") / 1000 * 1000 + " + (1000 + suffix) + ", false); END IF; END $$;\n";
		}

		/// <summary>The name information_schema gives a column made with the type SqlType returns.</summary>
		static string SchemaTypeName(string sqlType)
		{
			string t = sqlType.Split(' ', '(')[0];
			return t == "varchar" ? "character varying" : t == "timestamp" ? "timestamp without time zone" : t == "timestamptz" ? "timestamp with time zone" : t == "char" ? "character" : t == "double" ? "double precision" : t;
		}

		internal static string SqlType(FieldInfo f)
		{
			Type t = Nullable.GetUnderlyingType(f.DataType) ?? f.DataType;
			if (t.IsEnum) t = Enum.GetUnderlyingType(t);
			string type;
			if (t == typeof(string)) type = f.MaxLength > 0 && f.MaxLength < 10485760 ? "varchar(" + f.MaxLength + ")" : "text";
			else if (t == typeof(long)) type = "bigint";
			else if (t == typeof(int) || t == typeof(uint) || t == typeof(ushort)) type = "integer";
			else if (t == typeof(short) || t == typeof(byte) || t == typeof(sbyte)) type = "smallint";
			else if (t == typeof(bool)) type = "boolean";
			else if (t == typeof(decimal)) type = f.Precision > 0 ? "numeric(" + f.Precision + "," + f.Scale + ")" : "numeric";
			else if (t == typeof(double)) type = "double precision";
			else if (t == typeof(float)) type = "real";
			else if (t == typeof(DateTime)) type = "timestamp";
			else if (t == typeof(DateTimeOffset)) type = "timestamptz";
			else if (t == typeof(TimeSpan)) type = "interval";
			else if (t == typeof(Guid)) type = "uuid";
			else if (t == typeof(byte[])) type = "bytea";
			else if (t == typeof(char)) type = "char(1)";
			else type = "text";
			if (f.IsIdentity) return type + " NOT NULL DEFAULT nextval('" + QueryContext.Quote(f.Name + "Sequence") + "')";
			if (f.Name == "RowVersion" && t == typeof(byte[])) return type + " NOT NULL DEFAULT " + RowVersionNext;
			// a column the program may leave unset at a row's first save holds what such a field reads unset: null where
			// its type is optional, else its type's empty value
			if (f.IsNullable || f.IsPrimaryKey || Nullable.GetUnderlyingType(f.DataType) != null) return type;
			string empty = t == typeof(bool) ? "false" : t == typeof(DateTime) || t == typeof(DateTimeOffset) ? "'0001-01-01'" : t == typeof(Guid) ? "'" + Guid.Empty + "'"
				: t == typeof(TimeSpan) ? "'0'" : type == "text" || type == "bytea" || type.StartsWith("varchar") || type.StartsWith("char") ? "''" : "0";
			return type + " NOT NULL DEFAULT " + empty;
		}
	}

	public interface IExpression { }

	/// <summary>What to fetch in one call: the collection to fill, its filter, sort and prefetch path.</summary>
	public class QueryParameters
	{
		public IEntityCollection2 CollectionToFetch { get; set; }
		public IPredicate FilterToUse { get; set; }
		public ISortExpression SorterToUse { get; set; }
		public IPrefetchPath2 PrefetchPathToUse { get; set; }
	}
}

namespace SD.LLBLGen.Pro.DQE.SqlServer
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	public enum SqlServerCompatibilityLevel { SqlServer7, SqlServer2000, SqlServer2005, SqlServer2012, SqlServerCE, SqlServer2016 }

	/// <summary>Keeps the SQL Server engine's name and settings; the adapter writes PostgreSQL text (see DataAccessAdapterBase).</summary>
	public class DynamicQueryEngine : DynamicQueryEngineBase
	{
		public DynamicQueryEngine() { }
		public DynamicQueryEngine(string catalogName) { CatalogName = catalogName; }
		public string CatalogName { get; }
		public static bool ArithAbortOn { get; set; }
		public static SqlServerCompatibilityLevel CompatibilityLevel { get; set; } = SqlServerCompatibilityLevel.SqlServer2012;
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses.IncludeExcludeConceptExtensions
{
	/// <summary>The namespace the model's adapter imports; nothing of it is used.</summary>
	internal static class NamespaceMarker { }
}

namespace SD.LLBLGen.Pro.ORMSupportClasses.StaticDQEFunctionality
{
	/// <summary>The namespace the model's adapter imports; nothing of it is used.</summary>
	internal static class NamespaceMarker { }
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Walks an entity graph as a recursive save does.</summary>
	public class ObjectGraphUtils
	{
		/// <summary>The entity and every entity reachable from it (related entities and member collections), each once, in
		/// the order a recursive save writes them: an entity after those whose keys it takes.</summary>
		public List<T> ProduceTopologyOrderedList<T>(T entity) where T : IEntityCore
		{
			List<T> ordered = new List<T>();
			Visit(entity as EntityBase2, new HashSet<IEntity2>(), e => { if (e is T t) ordered.Add(t); });
			return ordered;
		}

		static void Visit(EntityBase2 e, HashSet<IEntity2> visited, Action<IEntity2> add)
		{
			if (e == null || !visited.Add(e)) return;
			foreach (RelatedSync s in e.Syncs.ToList())
			{
				if (DataAccessAdapterBase.IsPkSideOf(s, e)) Visit(s.Related as EntityBase2, visited, add);
			}
			add(e);
			foreach (IEntityCollection2 c in e.MemberCollections())
			{
				foreach (IEntity2 child in c.Cast<IEntity2>().ToList()) Visit(child as EntityBase2, visited, add);
			}
			foreach (IEntity2 other in e.DependingRelated().Concat(e.DependentRelated())) Visit(other as EntityBase2, visited, add);
		}
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A parameter of a plain SQL statement with its direction and type; Value holds the output after the statement ran.</summary>
	public class ParameterValue
	{
		public ParameterValue(ParameterDirection direction, object value, int? size, byte? precision, byte? scale, DbType? dbType, bool isNullable)
		{
			Direction = direction;
			Value = value;
			DbType = dbType;
		}

		public ParameterDirection Direction { get; }
		public DbType? DbType { get; }
		public object Value { get; set; }
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses.Collections
{
	/// <summary>The namespace the model's persistence info files import; nothing of it is used.</summary>
	internal static class NamespaceMarker { }
}

namespace SD.LLBLGen.Pro.QuerySpec.PredicateExpressionSupport
{
	/// <summary>The namespace the model's persistence info files import; nothing of it is used.</summary>
	internal static class NamespaceMarker { }
}
