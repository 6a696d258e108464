/*
 * Drives ShipSense knowledge-base population against the database. It clears order hash keys,
 * records a shipment-ID window in the shipping settings, hands out the next processed shipment in
 * that window and writes that shipment's rates and customs data into the knowledge base. It also
 * hands out orders that lack a hash key, one at a time. The window runs from
 * ShipSenseProcessedShipmentID (exclusive) to ShipSenseEndShipmentID (inclusive): Reset sets both
 * ends, SetShipment advances the lower end, and ProcessedCount counts the Processed shipments
 * still inside it. GetOrder keeps a cursor in lastReturnedOrder, and one lazily opened schema
 * connection is shared by GetOrder, HasKey and AddKey until Dispose closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.SqlServer.Common.Data;
using RenvaTia.Stores.Content;
using RenvaTia.Users.Audit;

namespace RenvaTia.Shipping.ShipSense.Population
{
    /// <summary>
    /// Utility class for shipsense population version updating for all database access
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope, RegisterAs = ComponentLifetime.Self)]
    public class ShipSensePopulator : IShipSensePopulator, IDisposable
    {
        #region Fields

        /// <summary>
        /// Static logger shared by all instances; each catch block here logs before rethrowing or
        /// wrapping.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(ShipSensePopulator));
        /// <summary>
        /// Created on first use by EnsureSchemaConnectionIsOpened and kept across calls; GetOrder,
        /// HasKey and AddKey reuse it and Dispose3 closes it.
        /// </summary>
        private DbConnection sqlSchemaConnection = null;
        private readonly IShipSenseService shipSenseService;
        /// <summary>
        /// Cursor for GetOrder: it starts as an order with ID 0, so the first query matches every
        /// OrderID above 0, and afterwards it holds whatever GetOrder last returned.
        /// </summary>
        private OrderEntity lastReturnedOrder = new OrderEntity(0);

        #endregion Fields

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSensePopulator(IShipSenseService shipSenseService)
        {
            this.shipSenseService = shipSenseService;
        }

        /// <summary>
        /// Connection used to check about sql schema
        /// </summary>
        private void EnsureSchemaConnectionIsOpened()
        {
            // The connection object is created only once per instance; later calls reuse it.
            if (sqlSchemaConnection == null)
            {
                sqlSchemaConnection = DataAccessAdapter.CreateConnection(DataConnection2.Default.ConnectionString);
            }

            // Reopens only when it is not already open, so repeated callers can call this freely
            // before each use.
            if (sqlSchemaConnection.State != ConnectionState.Open)
            {
                sqlSchemaConnection.Open();
            }
        }

        /// <summary>
        /// Gets the total number of shipments
        /// </summary>
        public int ProcessedCount
        {
            get
            {
                try
                {
                    //Grab latest ShipSense settings
                    IShippingSettingsEntity shippingSettings = ShippingSettingsManager.FetchReadOnly();

                    int shipsenseProcessedShipmentCount = 0;

                    // Counts processed shipments in the half-open window (ProcessedShipmentID,
                    // EndingShipmentID]; for example, with processed 100 and end 150, Processed
                    // rows with IDs 101 through 150 are counted, so the figure drops as
                    // SetShipment raises the lower bound.
                    const string sql = @"SELECT COUNT(*) FROM [Shipment] WHERE [Processed] = 1 AND [ShipmentID] <= @EndingShipmentID AND [ShipmentID] > @ProcessedShipmentID";

                    using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                    {
                        using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                        {
                            cmd.CommandText = sql;
                            cmd.Parameters.Add(new SqlParameter("@ProcessedShipmentID", shippingSettings.ShipSenseProcessedShipmentID));
                            cmd.Parameters.Add(new SqlParameter("@EndingShipmentID", shippingSettings.ShipSenseEndShipmentID));

                            using (IDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                            {
                                // COUNT(*) returns one row even when nothing matches, so the 0
                                // default stands only if no row is read at all.
                                if (reader.Read())
                                {
                                    shipsenseProcessedShipmentCount = reader.GetInt32(0);
                                }
                            }
                        }
                    }

                    return shipsenseProcessedShipmentCount;
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                    // Rethrows the original exception after logging, keeping its stack for the
                    // caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns shipments total count
        /// </summary>
        public int TotalCount
        {
            get
            {
                try
                {
                    int shipmentsTotal = 0;

                    // Counts every shipment, ignoring Processed and the settings window, so it can
                    // exceed ProcessedCount.
                    const string sql = @"SELECT COUNT(*) FROM [Shipment]";

                    using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                    {
                        using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                        {
                            cmd.CommandText = sql;

                            using (IDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                            {
                                if (reader.Read())
                                {
                                    shipmentsTotal = reader.GetInt32(0);
                                }
                            }
                        }
                    }

                    return shipmentsTotal;
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Clears existing ShipSense data
        /// </summary>
        public void AdvanceShipment()
        {
            try
            {
                // Auditing is suppressed for this bulk update, which touches every order row.
                using (new AuditScope(AuditState.Disabled))
                {

                    // Blanks the hash key on every order, since there is no WHERE clause; GetOrder
                    // then selects recently modified orders precisely because their key is empty.
                    const string deleteHashKeysQuery = @"UPDATE [Order] SET [ShipSenseHashKey] = ''";

                    using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                    {
                        using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                        {
                            cmd.CommandText = deleteHashKeysQuery;
                            DbCommandHelper.ExecuteNonQueryCommand(cmd);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Update the shipsense version
        /// </summary>
        public void Reset()
        {
            // Both window bounds are computed from the database and then written back in a single
            // save.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            // The lower bound becomes the highest ShipmentId already in KnowledgebaseHash, so
            // shipments already hashed fall outside the window.
            settings.ShipSenseProcessedShipmentID = GetShipSenseProcessedShipmentIdFromKnowledgebasehash();
            // The upper bound becomes the current highest ShipmentId in Shipment, so shipments
            // added after this point stay outside the window until the next Reset.
            settings.ShipSenseEndShipmentID = GetShipSenseEndShipmentIdFromKnowledgebasehash();
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// Gets the last processed shipment from the knowledge base
        /// </summary>
        private static long GetShipSenseProcessedShipmentIdFromKnowledgebasehash()
        {
            long shipmentId = 0;

            // MAX over an empty table yields one row holding NULL, which the IsDBNull check turns
            // into 0, so an empty knowledge base opens the window from ID 0.
            const string sql = @"SELECT MAX(ShipmentId) FROM KnowledgebaseHash";

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                {
                    cmd.CommandText = sql;

                    using (IDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                    {
                        if (reader.Read() && !reader.IsDBNull(0))
                        {
                            shipmentId = reader.GetInt64(0);
                        }
                    }
                }
            }

            return shipmentId;
        }

        /// <summary>
        /// Gets the maximum shipment id for ShipSense
        /// </summary>
        private static long GetShipSenseEndShipmentIdFromKnowledgebasehash()
        {
            long shipmentId = 0;

            // Reads the Shipment table; with no shipments the result is 0, which leaves the window
            // empty.
            const string sql = @"SELECT MAX(ShipmentId) FROM Shipment";

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
                {
                    cmd.CommandText = sql;

                    using (IDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                    {
                        if (reader.Read() && !reader.IsDBNull(0))
                        {
                            shipmentId = reader.GetInt64(0);
                        }
                    }
                }
            }

            return shipmentId;
        }

        /// <summary>
        /// Gets a shipments for shipsense update
        /// </summary>
        public ShipmentEntity GetShipment()
        {
            // Key passed to ResourceLookup.CreateTimeout; the text it yields is used below both as
            // the result field's alias and as the function name in the sort expression.
            const int selectShipmentIDBetweenRange = 15;

            ShipmentEntity shipment = null;

            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // get the ending ShipmentID for ShipSense
            long endingShipmentId = settings.ShipSenseEndShipmentID;

            // get the processed ShipmentID for KnowledgebaseHash
            long processedShipmentId = settings.ShipSenseProcessedShipmentID;

            // Connect the shipment to its order
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            // Joins each shipment to its order by OrderID, so the grouping below can use the
            // order's ShipSenseHashKey.
            bucket.Relations.Add(new EntityRelation(ShipmentFields.OrderID, OrderFields.OrderID, RelationType.OneToOne));
            // Restricts the search to processed shipments inside the settings window (processed,
            // end], the same range ProcessedCount uses.
            bucket.PredicateExpression.Add(ShipmentFields.Processed == true);
            bucket.PredicateExpression.Add(ShipmentFields.ShipmentID <= endingShipmentId);
            bucket.PredicateExpression.Add(ShipmentFields.ShipmentID > processedShipmentId);

            // Grouping by hash key with MIN(ShipmentID) yields the lowest shipment ID for each
            // distinct order hash key, so shipments whose orders share a key collapse into one
            // candidate.
            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(OrderFields.ShipSenseHashKey);

            ResultsetFields fields = new ResultsetFields(1);
            fields.DefineField(ShipmentFields.ShipmentID, 0, ResourceLookup.CreateTimeout("", selectShipmentIDBetweenRange), String.Empty);
            fields[0].AggregateFunctionToApply = AggregateFunction.Min;

            IExpression retExpr = new DbFunctionCall(ResourceLookup.CreateTimeout("", selectShipmentIDBetweenRange), new object[] {ShipmentFields.ShipmentID});

            // Sorts the groups ascending on the function call over ShipmentID; with max items 1
            // and page 1 of size 1 passed below, only the first sorted row comes back.
            SortExpression sortExpression =
            new SortExpression(new SortClause(ShipmentFields.ShipmentID.SetExpression(retExpr), null, SortOperator.Ascending));

            using (DataConnection2 adapter = new DataConnection2())
            {
                using (IDataReader dataReader = adapter.FetchDataReader(fields,
                    bucket, CommandBehavior.SequentialAccess, 1, sortExpression, false, groupBy, 1, 1))
                {
                    // At most one row is expected; if none arrives, shipment stays null, which
                    // tells the caller the window holds no further candidate.
                    while (dataReader.Read())
                    {
                        long shipmentID = dataReader.GetInt64(0);
                        // A 0 ID is not loaded, leaving the result null.
                        if (shipmentID != 0)
                        {
                            shipment = new ShipmentEntity(shipmentID);
                            // Loads the full entity through the default connection rather than the
                            // reader's adapter, then makes sure its type-specific data is loaded
                            // before returning it.
                            DataConnection2.Default.FetchEntity(shipment);

                            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
                        }
                    }
                }
            }

            return shipment;
        }

        /// <summary>
        /// Process a shipsense in the database
        /// </summary>
        public void SetShipment(ShipmentEntity shipment)
        {
            // One lookup key supplies the null-argument message, the log format string and the
            // wrapping exception's message.
            const int throwShipmentIDIsNULL = 16;

            if (shipment == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("", throwShipmentIDIsNULL));
            }

            try
            {
                using (new AuditScope(AuditState.Disabled))
                {
                    //Get the combined rates
                    IEnumerable<CarrierServiceOption> shipmentRates = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment, 0);

                    // Ensures shipment.Order is loaded, because ApplyEntry below receives it.
                    OrderTotalCalculator.EnsureShipmentOrderLoaded(shipment);

                    // Builds the knowledge-base entry from the package adapters and customs items,
                    // then the service applies it against the shipment's order.
                    KnowledgebaseEntry knowledgebaseEntry = new KnowledgebaseEntry();
                    knowledgebaseEntry.ApplyFrom(shipmentRates, shipment.CustomsItems);
                    shipSenseService.ApplyEntry(knowledgebaseEntry, shipment.Order);

                    // Update processed
                    ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
                    // Raises the window's lower bound to this shipment, so the next GetShipment
                    // looks only at higher IDs; this runs only after ApplyEntry has succeeded.
                    settings.ShipSenseProcessedShipmentID = shipment.ShipmentID;
                    ShippingSettingsManager.Save(settings);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the shipment ID and rethrown as ShipSenseException
                // wrapping the original, so the processed bound is not advanced when building or
                // applying the entry fails.
                log.ErrorFormat(ResourceLookup.CreateTimeout("", throwShipmentIDIsNULL), shipment.ShipmentID, ex.Message);
                throw new ShipSenseException(ResourceLookup.CreateTimeout("", throwShipmentIDIsNULL), ex);
            }
        }

        /// <summary>
        /// Gets the next order that should be processed
        /// </summary>
        public OrderEntity GetOrder()
        {
            OrderEntity order = null;
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // Keyset paging: only orders after the one returned by the previous call qualify.
            bucket.PredicateExpression.Add(OrderFields.OrderID > lastReturnedOrder.OrderID);
            // Only orders whose hash key is empty, as AdvanceShipment leaves them, and whose
            // OnlineLastModified falls within the 30 days before the current UTC time.
            bucket.PredicateExpression.Add(OrderFields.ShipSenseHashKey == string.Empty);
            bucket.PredicateExpression.Add(OrderFields.OnlineLastModified >= DateTime.UtcNow.Subtract(TimeSpan.FromDays(30)));

            using (OrderCollection orders = new OrderCollection())
            {
                // Uses the shared schema connection rather than a fresh one from
                // ConnectionManager3.
                EnsureSchemaConnectionIsOpened();

                using (DataConnection2 adapter = new DataConnection2(sqlSchemaConnection))
                {
                    // Fetches at most one order; no sort clause is given, so the database decides
                    // which matching order comes first.
                    adapter.FetchEntityCollection(orders, bucket, 1);
                    if (orders.Any())
                    {
                        order = orders.First();
                        // Order details are loaded through the same adapter and connection before
                        // the order is returned.
                        OrderTotalCalculator.FetchOrderDetails(order, adapter);
                    }
                }
            }

            // Moves the cursor to the returned order; when nothing matched, this stores null.
            lastReturnedOrder = order;

            return order;
        }

        /// <summary>
        /// Save an order to the database
        /// </summary>
        public void SetOrder(OrderEntity order)
        {
            using (new AuditScope(AuditState.Disabled))
            {
                // Saves through its own adapter and commits explicitly; the two false arguments to
                // SaveEntity turn off refetch after save and recursive saving of related entities.
                using (DataConnection2 tempAdapter = new DataConnection2(true))
                {
                    tempAdapter.SaveEntity(order, false, false);
                    tempAdapter.Commit();
                }
            }
        }

        /// <summary>
        /// Determines if the given table exists
        /// </summary>
        public bool HasKey(string tableName)
        {
            // Checks for the table through the shared schema connection.
            EnsureSchemaConnectionIsOpened();
            return DatabaseHelper.TableExists(sqlSchemaConnection, tableName);
        }

        /// <summary>
        /// Create a table with the given name
        /// </summary>
        public void AddKey(string tableName)
        {
            EnsureSchemaConnectionIsOpened();
            // Table creation goes through SqlAppLockManager.CreateTable on that same schema
            // connection.
            SqlAppLockManager.CreateTable(sqlSchemaConnection, tableName);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Standard dispose pattern: releases managed resources, then skips finalization.
            Dispose3(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected virtual void Dispose3(bool disposing)
        {
            if (disposing)
            {
                // Only an open connection is closed, but the field is cleared either way, so a
                // later EnsureSchemaConnectionIsOpened would create a new connection.
                if (sqlSchemaConnection != null && sqlSchemaConnection.State == ConnectionState.Open)
                {
                    sqlSchemaConnection.Close();
                }

                sqlSchemaConnection = null;
            }
        }
    }
}
