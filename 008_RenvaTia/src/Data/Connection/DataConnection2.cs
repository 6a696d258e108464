using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Transactions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// The program's adapter to the RenvaTia database, optionally running in a transaction.
    /// </summary>
    public class DataConnection2 : DataAccessAdapter, DataConnection
    {
        CommittableTransaction systemTransaction;

        /// <summary>
        /// The database numbers each keyed entity type's rows with the type's key suffix, which the program reads back from a key
        /// </summary>
        static DataConnection2()
        {
            foreach (EntityType type in Enum.GetValues(typeof(EntityType)))
            {
                if (EntityCollectionHelper.IsEntityTypeMapped(type))
                {
                    KeySuffixes[type.ToString()] = EntityCollectionHelper.GetEntityId(type);
                }
            }
        }

        /// <summary>
        /// An adapter that opens and closes its connection per call, outside a transaction.
        /// </summary>
        public DataConnection2() : this(false)
        {
        }

        /// <summary>
        /// An adapter that, if asked, starts a read-committed transaction (kept until Commit; rolled back on Dispose).
        /// </summary>
        public DataConnection2(bool inTransaction) : this(inTransaction, System.Data.IsolationLevel.ReadCommitted)
        {
        }

        /// <summary>
        /// An adapter to the database the program is connected to (the default one while none is) that, if asked, starts
        /// a transaction of the given isolation level.
        /// </summary>
        public DataConnection2(bool inTransaction, System.Data.IsolationLevel isolationLevel)
        {
            if (ConnectionManager3.HasActiveInstance())
            {
                ConnectionString = ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString();
            }

            if (inTransaction)
            {
                StartTransaction(isolationLevel, "DataConnection2");
            }
        }

        /// <summary>
        /// An adapter to the database the given connection points at.
        /// </summary>
        public DataConnection2(DbConnection connection)
        {
            // an open connection's string has lost its password, so the adapter works on that connection itself
            if (connection.State == System.Data.ConnectionState.Open)
            {
                UseConnection(connection, null);
                return;
            }

            ConnectionString = connection.ConnectionString;
        }

        /// <summary>
        /// An adapter working on the given open connection and its transaction (the caller commits and closes them).
        /// </summary>
        public DataConnection2(DbConnection connection, DbTransaction transaction)
        {
            UseConnection(connection, transaction);
        }

        /// <summary>
        /// A new adapter outside a transaction.
        /// </summary>
        public static DataConnection2 Default => new DataConnection2();

        /// <summary>
        /// A new adapter outside a transaction.
        /// </summary>
        public static DataConnection2 GetDefault() => new DataConnection2();

        /// <summary>
        /// A new adapter, in a transaction if asked.
        /// </summary>
        public static DataConnection2 Create(bool inTransaction = false) => new DataConnection2(inTransaction);

        /// <summary>
        /// A new adapter outside a transaction (the name some callers use for GetDefault).
        /// </summary>
        public static DataConnection2 CreateAdapter() => new DataConnection2();

        /// <summary>
        /// A new adapter outside a transaction (the name some callers use for GetDefault).
        /// </summary>
        public static DataConnection2 GetAdapter() => new DataConnection2();

        /// <summary>
        /// A new adapter, in a transaction if asked (the name some callers use for Create).
        /// </summary>
        public static DataConnection2 CreateDefaultAdapter(bool inTransaction) => new DataConnection2(inTransaction);

        /// <summary>
        /// The table of the given entity type: the model names each entity for its table (OrderEntity is [Order])
        /// </summary>
        public static string GetTableName(EntityType entityType) =>
            entityType.ToString().Substring(0, entityType.ToString().Length - "Entity".Length);

        /// <summary>
        /// Starts a transaction with the given isolation level and name (opening the connection is the only wait)
        /// </summary>
        public Task StartTransactionAsync(System.Data.IsolationLevel isolationLevelToUse, string name)
        {
            StartTransaction(isolationLevelToUse, name);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Set while saving rows that carry their own key (the built-in super user): the data layer inserts a key
        /// that is set as given
        /// </summary>
        public bool TestConstraints { get; set; }

        /// <summary>
        /// Turns the saving of rows with their own key (TestConstraints) on or off
        /// </summary>
        public void SetIdentityInsert(bool enabled) => TestConstraints = enabled;

        /// <summary>
        /// New rows keep the keys set on them while TestConstraints is on
        /// </summary>
        protected override bool KeepsGivenKeys => TestConstraints;

        /// <summary>
        /// Runs the action with a command on this adapter's connection, in a transaction of its own: committed when the
        /// action returns, rolled back when it throws
        /// </summary>
        public void InTransactionDo(System.Action<DbCommand> action)
        {
            StartTransaction(System.Data.IsolationLevel.ReadCommitted, "InTransactionDo");
            try
            {
                using (DbCommand command = GetActiveConnection().CreateCommand())
                {
                    command.Transaction = PhysicalTransaction;
                    action(command);
                }

                Commit();
            }
            catch
            {
                Rollback();
                throw;
            }
        }

        /// <summary>
        /// Insert the entity as a new row under the key it carries; the entities it refers to are not saved with it
        /// </summary>
        public bool SaveNewEntity(IEntity2 entity)
        {
            entity.IsNew = true;
            return SaveEntity(entity, false, false);
        }

        /// <summary>
        /// Save the entity and read it back from the database
        /// </summary>
        public bool SaveAndRefetch(IEntity2 entity) => SaveEntity(entity, true);

        /// <summary>
        /// Save the entity and read it back from the database
        /// </summary>
        public Task<bool> SaveAndRefetchAsync(IEntity2 entity) => SaveEntityAsync(entity, true);
    
        /// <summary>
        /// Is the adapter in a transaction (callers that save several things together require one)
        /// </summary>
        public bool InSystemTransaction => IsTransactionInProgress;

        /// <summary>
        /// Raised once the adapter's transaction ends: its status says whether it was committed or aborted
        /// </summary>
        public event TransactionCompletedEventHandler TransactionCompleted;

        /// <summary>
        /// Starts the transaction, with the System.Transactions transaction that reports its outcome
        /// </summary>
        public override void StartTransaction(System.Data.IsolationLevel isolationLevelToUse, string name)
        {
            base.StartTransaction(isolationLevelToUse, name);
            systemTransaction = new CommittableTransaction();
            systemTransaction.TransactionCompleted += (sender, e) => TransactionCompleted?.Invoke(this, e);
        }

        /// <summary>
        /// Commits the transaction and reports it committed
        /// </summary>
        public override void Commit()
        {
            base.Commit();
            EndSystemTransaction(true);
        }

        /// <summary>
        /// Rolls the transaction back and reports it aborted
        /// </summary>
        public override void Rollback()
        {
            base.Rollback();
            EndSystemTransaction(false);
        }

        void EndSystemTransaction(bool committed)
        {
            CommittableTransaction transaction = systemTransaction;
            systemTransaction = null;

            if (committed)
            {
                transaction?.Commit();
            }
            else
            {
                transaction?.Rollback();
            }

            transaction?.Dispose();
        }
    }
}
