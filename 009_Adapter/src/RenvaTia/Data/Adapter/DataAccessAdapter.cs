using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SD.LLBLGen.Pro.DQE;


namespace RenvaTia.Data.Adapter
{
	/// <summary>DataAccessAdapter for low-level database operations on an SqlServer database.</summary>
	public class DataAccessAdapter : DataAccessAdapterBase
	{
		/// <summary>CTor.</summary>
		public DataAccessAdapter() : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="comPlusContextHost">The COM+ context host.</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost) : base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="comPlusContextHost">The COM+ context host.</param>
		/// <param name="connectionString">The connection string.</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost, string connectionString) : base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="keepConnectionOpen">If true, this adapter object will keep the connection open after an action has been performed</param>
		public DataAccessAdapter(bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), keepConnectionOpen, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}
	
		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string.</param>
		public DataAccessAdapter(string connectionString) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="keepConnectionOpen">If true, this adapter object will keep the connection open after an action has been performed</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.NoCatalogNameRegular, string.Empty, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="keepConnectionOpen">If true, this adapter object will keep the connection open after an action has been performed</param>
		/// <param name="catalogNameUsageSetting">Determines if a catalog name is used, a modifier or an overwrite.</param>
		/// <param name="catalogNameToUse">The catalog name to use in the constructed queries.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="keepConnectionOpen">If true, this adapter object will keep the connection open after an action has been performed</param>
		/// <param name="catalogNameOverwrites">Catalog name overwrites for entities</param>
		/// <param name="schemaNameOverwrites">Schema name overwrites for entities</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.NoCatalogNameRegular, string.Empty, catalogNameOverwrites, schemaNameOverwrites);
		}

		/// <summary>Executes a stored procedures which does an action (doesn't return anything). The stored procedure specified is executed. The parameters specified are applied to the stored procedure's parameters</summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters for the stored procedure to call.</param>
		/// <returns>Amount of affected rows.</returns>
		public virtual int CallActionStoredProcedure(string storedProcedureToCall, System.Data.SqlClient.SqlParameter[] parameters)
		{
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(GetStoredProcedureName(storedProcedureToCall));
			command.Connection = ((System.Data.SqlClient.SqlConnection)(GetActiveConnection()));
			if(IsTransactionInProgress)
			{
				command.Transaction = ((System.Data.SqlClient.SqlTransaction)(PhysicalTransaction));
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = base.CommandTimeOut;

			int amount = -1;
			try
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				OpenConnection();
				amount = command.ExecuteNonQuery();
			}
			finally
			{
				command.Dispose();
				if(!KeepConnectionOpen && !IsTransactionInProgress)
				{
					CloseConnection();
				}
			}
			return amount;
		}
		

		
		/// <summary>Executes a stored procedure which retrieves an arbitrary resultset, which is then retrieved into a DataTable.</summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters for the stored procedure to call.</param>
		/// <param name="tableToFill">Table to fill with rows, matching the resultset of the stored procedure.</param>
		/// <returns>True</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, System.Data.SqlClient.SqlParameter[] parameters, System.Data.DataTable tableToFill)
		{
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(GetStoredProcedureName(storedProcedureToCall));
			command.Connection = ((System.Data.SqlClient.SqlConnection)(GetActiveConnection()));
			if(IsTransactionInProgress)
			{
				command.Transaction = ((System.Data.SqlClient.SqlTransaction)(PhysicalTransaction));
			}				
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = base.CommandTimeOut;

			using(System.Data.SqlClient.SqlDataAdapter adapter = (System.Data.SqlClient.SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = command;
				for(int i = 0; i < parameters.Length; i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				
				adapter.Fill(tableToFill);
			}
			command.Dispose();
			return true;
		}


		/// <summary>Executes a stored procedure which retrieves an arbitrary resultset, which is then retrieved into a dataset.</summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters for the stored procedure to call.</param>
		/// <param name="dataSetToFill">Dataset to fill with tables, matching the resultsets of the stored procedure.</param>
		/// <returns>True</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, System.Data.SqlClient.SqlParameter[] parameters, System.Data.DataSet dataSetToFill)
		{
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(GetStoredProcedureName(storedProcedureToCall));
			command.Connection = ((System.Data.SqlClient.SqlConnection)(GetActiveConnection()));
			if(IsTransactionInProgress)
			{
				command.Transaction = ((System.Data.SqlClient.SqlTransaction)(PhysicalTransaction));
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = base.CommandTimeOut;

			using(System.Data.SqlClient.SqlDataAdapter adapter = (System.Data.SqlClient.SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = command;
				for(int i = 0; i < parameters.Length; i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				
				adapter.Fill(dataSetToFill);
			}
			command.Dispose();
			return true;
		}

		/// <summary>
		/// Fetches a datareader instance using the IRetrievalQuery instance passed as the query to execute.
		/// </summary>
		/// <param name="queryToExecute">The query to execute.</param>
		/// <param name="readerBehavior">The behavior of the reader.</param>
		public override System.Data.IDataReader FetchDataReader(IRetrievalQuery queryToExecute, System.Data.CommandBehavior readerBehavior)
		{
			// If the query to execute is a stored procedure, the SP name has to be translated first (as it's given by the caller)
			if(queryToExecute.Command.CommandType == CommandType.StoredProcedure)
			{
				queryToExecute.Command.CommandText = GetStoredProcedureName(queryToExecute.Command.CommandText);
			}
			return base.FetchDataReader(queryToExecute, readerBehavior);
		}


		/// <summary>
		/// Allows the caller of this method to control the SQL_SET option ARITHABORT. If set to true, the connection will have it's SQL_SET option ARITHABORT 
		/// set to ON.
		/// </summary>
		/// <param name="value">True to set ARITHABORT to ON, false otherwise</param>
		public static void SetArithAbortFlag(bool value)
		{
			DynamicQueryEngine.ArithAbortOn = value;
		}

		/// <summary>
		/// Sets the default compatibility level to use with queries for SQL Server.
		/// </summary>
		/// <param name="compatibilityLevel">The default compatibility level to use with queries for SQL Server.</param>
		public static void SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel compatibilityLevel)
		{
			DynamicQueryEngine.CompatibilityLevel = compatibilityLevel;
		}
		
		/// <summary>Walks the specified IExpressions recursively, looking for FieldCompareValuePredicate/FieldCompareRangePredicate/FieldCompareNullPredicate/FieldLikePredicate
		/// instances which don't have an IFieldPersistenceInfo instance set. For those instances it will find the IFieldPersistenceInfo instance which matches the field and set it.</summary>
		/// <param name="expression">IPredicateExpression to walk.</param>
		protected override void InsertPersistenceInfoObjects(IPredicateExpression expression)
		{
			if(expression == null)
			{
				return;
			}
			for(int i = 0; i < expression.Count; i++)
			{
				// walk each element, if it's a Predicate. If it's a predicate, get it's instanceType and branch
				if(expression[i].Type == PredicateExpressionElementType.Predicate)
				{
					IPredicate p = (IPredicate)expression[i].Contents;
					switch((PredicateType)p.InstanceType)
					{
						case PredicateType.Undefined:
							// Not of the right type. Continue
							continue;
						case PredicateType.PredicateExpression:
							// embeded expression, call recursively
							InsertPersistenceInfoObjects((IPredicateExpression)expression[i].Contents);
							continue;
						case PredicateType.FieldBetweenPredicate:
							FieldBetweenPredicate fieldBetween = (FieldBetweenPredicate)p;
							if(fieldBetween.PersistenceInfo==null)
							{
								fieldBetween.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldBetween.FieldCore);
							}				

							if(fieldBetween.BeginIsField && fieldBetween.PersistenceInfoBegin == null)
							{
								fieldBetween.PersistenceInfoBegin = GetFieldPersistenceInfo((IEntityField2)fieldBetween.FieldBeginCore);
							}
							if(fieldBetween.EndIsField && fieldBetween.PersistenceInfoEnd == null)
							{
								fieldBetween.PersistenceInfoEnd = GetFieldPersistenceInfo((IEntityField2)fieldBetween.FieldEndCore);
							}
							continue;
						case PredicateType.FieldCompareNullPredicate:
							FieldCompareNullPredicate fieldCompareNull = (FieldCompareNullPredicate)p;
							if(fieldCompareNull.PersistenceInfo==null)
							{
								fieldCompareNull.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareNull.FieldCore);
							}				
							continue;
						case PredicateType.FieldCompareValuePredicate:
							FieldCompareValuePredicate fieldCompareValue = (FieldCompareValuePredicate)p;
							if(fieldCompareValue.PersistenceInfo==null)
							{
								fieldCompareValue.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareValue.FieldCore);
							}
							continue;
						case PredicateType.FieldLikePredicate:
							FieldLikePredicate fieldLike = (FieldLikePredicate)p;
							if(fieldLike.PersistenceInfo==null)
							{
								fieldLike.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldLike.FieldCore);
							}
							continue;
						case PredicateType.FieldCompareRangePredicate:
							FieldCompareRangePredicate fieldCompareRange = (FieldCompareRangePredicate)p;
							if(fieldCompareRange.PersistenceInfo==null)
							{
								fieldCompareRange.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareRange.FieldCore);
							}
							continue;
						case PredicateType.FieldCompareExpressionPredicate:
							FieldCompareExpressionPredicate fieldCompareExp = (FieldCompareExpressionPredicate)p;
							if(fieldCompareExp.PersistenceInfo==null)
							{
								fieldCompareExp.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareExp.FieldCore);
							}
							if(fieldCompareExp.ExpressionToCompareWith != null)
							{
								InsertPersistenceInfoObjects(fieldCompareExp.ExpressionToCompareWith);
							}
							continue;
						case PredicateType.FieldFullTextSearchPredicate:
							FieldFullTextSearchPredicate fieldFullTextSearch = (FieldFullTextSearchPredicate)p;
							if(fieldFullTextSearch.TargetIsFieldList)
							{
								if((fieldFullTextSearch.PersistenceInfosFieldsList)==null)
								{
									System.Collections.ArrayList persistenceInfos = new System.Collections.ArrayList();
									foreach(IEntityField2 fieldInField in fieldFullTextSearch.FieldsList)
									{
										persistenceInfos.Add(GetFieldPersistenceInfo(fieldInField));
									}
									fieldFullTextSearch.PersistenceInfosFieldsList = persistenceInfos;
								}
							}
							else
							{
								if(fieldFullTextSearch.PersistenceInfo==null)
								{
									fieldFullTextSearch.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldFullTextSearch.FieldCore);
								}
							}
							continue;
						case PredicateType.FieldCompareSetPredicate:
							FieldCompareSetPredicate fieldCompareSetPredicate = (FieldCompareSetPredicate)p;
							if((fieldCompareSetPredicate.PersistenceInfoField)==null && fieldCompareSetPredicate.FieldCore!=null)
							{
								fieldCompareSetPredicate.PersistenceInfoField = GetFieldPersistenceInfo((IEntityField2)fieldCompareSetPredicate.FieldCore);
							}
							if((fieldCompareSetPredicate.PersistenceInfoSetField)==null)
							{
								fieldCompareSetPredicate.PersistenceInfoSetField = GetFieldPersistenceInfo((IEntityField2)fieldCompareSetPredicate.SetFieldCore);
							}
							InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetFilterAsPredicateExpression);
							InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetRelations);
							InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetSorter);
							InsertPersistenceInfoObjects(fieldCompareSetPredicate.GroupByClause);
							continue;
						default:
							OnInsertPersistenceObjects(p);	// will possibly resolve the persistence info object.					
							break;
					}
				}
			}
		}


		
		/// <summary>
		/// Creates a new instance of the Dynamic Query Engine to use for this DataAccessAdapter instance.
		/// </summary>
		/// <returns>An instance of the SqlServer DynamicQueryEngine</returns>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			toReturn.PerCallCatalogNameOverwrites = _catalogNameOverwrites;
			toReturn.PerCallSchemaNameOverwrites = _schemaNameOverwrites;
			return toReturn;
		}
		
		/// <summary>
		/// Creates a new physical connection object to target the database when executing a query.
		/// </summary>
		/// <returns>initialized connection object</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			DbConnection toReturn = DynamicQueryEngine.FactoryToUse.CreateConnection();
			toReturn.ConnectionString = connectionString;
			return toReturn;
		}


		/// <summary>
		/// Creates a new physical transaction object to use for transaction control.
		/// </summary>
		/// <returns>initialized transaction object, which is already set to the desired IsolationLevel as specified</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			return GetActiveConnection().BeginTransaction(base.TransactionIsolationLevel);
		}

		
		/// <summary>
		/// Creates a new physical data-adapter object to target the database when executing a query.
		/// </summary>
		/// <returns>An initialized DbDataAdapter/IDbDataAdapter object.</returns>
		protected override DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			return DynamicQueryEngine.FactoryToUse.CreateDataAdapter();
		}


		/// <summary>Inits the class.</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="keepConnectionOpen">If true, this adapter object will keep the connection open after an action has been performed.</param>
		/// <param name="catalogNameUsageSetting">Determines if a catalog name is used, a modifier or an overwrite.</param>
		/// <param name="catalogNameToUse">The catalog name to use in the constructed queries.</param>
		/// <param name="catalogNameOverwrites">Catalog name overwrites for entities</param>
		/// <param name="schemaNameOverwrites">Schema name overwrites for entities</param>
		private void InitClass(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			base.ConnectionString = connectionString;
			base.KeepConnectionOpen = keepConnectionOpen;
			// per-call overwrites handling
			if(catalogNameOverwrites==null)
			{
				_catalogNameOverwrites = new CatalogNameOverwriteHashtable(catalogNameUsageSetting);
				if(catalogNameUsageSetting != CatalogNameUsage.NoCatalogNameRegular)
				{
					_catalogNameOverwrites.Add("", catalogNameToUse);
				}
				else
				{
					base.ReadHandleCatalogNameSettingFromConfig(_catalogNameOverwrites);
				}
			}
			else
			{
				_catalogNameOverwrites = catalogNameOverwrites;
			}
			_schemaNameOverwrites = schemaNameOverwrites;
		}
		
		/// <summary>
		/// Reads the value of the connection string of the connection string in the config file.
		/// </summary>
		/// <returns>value of the connection string key</returns>
		private string ReadConnectionStringFromConfig()
		{
			return ConfigFileHelper.ReadConnectionStringFromConfig(DataAccessAdapter.ConnectionStringKeyName);
		}
		

		/// <summary>
		/// Gets the name of the stored procedure name to call using dynamic query execution as specified in the stored procedure call. This name will be updated if necessary.
		/// </summary>
		/// <param name="storedProcedureName">Name of the stored procedure.</param>
		/// <returns>Possibly updated stored procedure name</returns>
		private string GetStoredProcedureName(string storedProcedureName)
		{
			DynamicQueryEngine dynamicQueryEngine = (DynamicQueryEngine)CreateDynamicQueryEngine();
			storedProcedureName = dynamicQueryEngine.GetNewPerCallStoredProcedureName(storedProcedureName);
			return DynamicQueryEngine.GetNewStoredProcedureName(storedProcedureName);
		}
		

		/// <summary>
		/// Gets or sets the catalog name usage setting.
		/// </summary>
		public CatalogNameUsage CatalogNameUsageSetting
		{
			get
			{
				if(_catalogNameOverwrites != null)
				{
					return _catalogNameOverwrites.CatalogNameUsageSetting;
				}
				return CatalogNameUsage.NoCatalogNameRegular;
			}
			set
			{
				if(_catalogNameOverwrites != null)
				{
					_catalogNameOverwrites.CatalogNameUsageSetting = value;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the catalog name to use. This is not a per call overwrite, but will target all entities mapped on this Adapter's associated catalog
		/// </summary>
		public string CatalogNameToUse
		{
			get
			{
				if(_catalogNameOverwrites != null && _catalogNameOverwrites.ContainsKey(""))
				{
					// name overwrite for overal settings are mapped to a string.empty (empty name isn't feasible) key entry: "". 
					return _catalogNameOverwrites[""];
				}
				return string.Empty;
			}
			set
			{
				if(_catalogNameOverwrites != null)
				{
					if(_catalogNameOverwrites.ContainsKey(""))
					{
						// name overwrite for overal settings are mapped to a string.empty (empty name isn't feasible) key entry: "". 
						_catalogNameOverwrites[""] = value;
					}
					else
					{
						_catalogNameOverwrites.Add("", value);
					}
				}
			}
		}
	
		/// <summary>
		/// Gets or sets catalog name overwrites.
		/// </summary>
		public CatalogNameOverwriteHashtable CatalogNameOverwrites
		{
			get { return _catalogNameOverwrites; }
			set { _catalogNameOverwrites = value; }
		}
	
		/// <summary>
		/// Gets or sets schema name overwrites.
		/// </summary>
		public SchemaNameOverwriteHashtable SchemaNameOverwrites
		{
			get { return _schemaNameOverwrites; }
			set { _schemaNameOverwrites = value; }
		}

		/// <summary>
		/// Gets the naming information for the field specified for this provider, outside of any ambient transaction.
		/// </summary>
		/// <param name="field">The field to gather the naming information for</param>
		/// <returns>A initialized IFieldPersistenceInfo object for the field. </returns>
		public static IFieldPersistenceInfo GetPersistenceInfo(IEntityField2 field)
		{
			using(System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
			{
				using(DataAccessAdapter adapter = new DataAccessAdapter())
				{
					return adapter.GetFieldPersistenceInfo(field);
				}
			}
		}
		
		private CatalogNameOverwriteHashtable _catalogNameOverwrites;
		private SchemaNameOverwriteHashtable _schemaNameOverwrites;

		/// <summary>
		/// Used to determine which connection string to use from the config file
		/// </summary>
		public static string ConnectionStringKeyName = "ConnectionString.SQLSERVER_2008_Express_DB_Pointer";
	}
}
