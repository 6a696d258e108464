using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns.Definitions;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Utility methods for column layouts to aide in their use
    /// </summary>
    public static class ColumnFormatManager
    {
        // Logger 
        static readonly ILog log = LogManager.GetLogger(typeof(ColumnFormatManager));

        // definitions
        static Dictionary<GridColumnContext, GridColumnCollection> definitions = new Dictionary<GridColumnContext, GridColumnCollection>();

        /// <summary>
        /// Called on application initialization.  Required becaues these definitions for ALL columns must be specified before the grid is ever initiated
        /// </summary>
        public static void ReloadColumnFormats()
        {
            // If this is not a good time to initialize the definitions, just return
            if (!AppPaths.GetActiveExecutionMode().HasUserInterface())
            {
                return;
            }

            definitions.Clear();

            GridColumnFormatCollection userFormats = GridColumnFormatCollection.Fetch(DataConnection2.GetDefault(), GridColumnFormatFields.UserID == UserSession2.GetUser().UserID);

            definitions = new Dictionary<GridColumnContext, GridColumnCollection>();

            definitions[GridColumnContext.Orders] = PrepareDefinitionCollection(ColumnDefinitions2.CreateOrderColumns(), userFormats);
            definitions[GridColumnContext.OrderPanel] = PrepareDefinitionCollection(OrderColumnDefinitions.CreateOrderColumns(), userFormats);
            definitions[GridColumnContext.Customers] = PrepareDefinitionCollection(ColumnDefinitions3.CreateColumns(), userFormats);
            definitions[GridColumnContext.Shipments] = PrepareDefinitionCollection(ColumnDefinitions.BuildDefaultColumns(), userFormats);
            definitions[GridColumnContext.ShipmentPanel] = PrepareDefinitionCollection(GridColumnDefinitions2.CreateShipmentColumns(), userFormats);
            definitions[GridColumnContext.Downloads] = PrepareDefinitionCollection(DownloadColumnDefinitions.CreateColumns(), userFormats);
            definitions[GridColumnContext.EmailOutbound] = PrepareDefinitionCollection(EmailOutboundColumnDefinitions.CreateColumns(), userFormats);
            definitions[GridColumnContext.EmailOutboundRelated] = PrepareDefinitionCollection(EmailOutboundColumns.CreateEmailOutboundColumns(), userFormats);
            definitions[GridColumnContext.ActionQueue] = PrepareDefinitionCollection(ActionQueueColumnDefinitions.CreateColumns(), userFormats);
            definitions[GridColumnContext.Notes] = PrepareDefinitionCollection(ColumnDefinitions4.CreateColumns(), userFormats);
            definitions[GridColumnContext.Charges] = PrepareDefinitionCollection(OrderChargeColumns.CreateOrderChargeColumns(), userFormats);
            definitions[GridColumnContext.PaymentDetails] = PrepareDefinitionCollection(PaymentDetailColumnDefinitions.CreatePaymentDetailColumns(), userFormats);
            definitions[GridColumnContext.OrderItems] = PrepareDefinitionCollection(OrderItemColumnDefinitions.CreateOrderItemColumns(), userFormats);
            definitions[GridColumnContext.PrintResults] = PrepareDefinitionCollection(PrintResultColumnDefinitions.CreatePrintResultColumns(), userFormats);
            definitions[GridColumnContext.EmailOutboundPanel] = PrepareDefinitionCollection(EmailOutboundColumns2.CreateEmailOutboundColumns(), userFormats);
            definitions[GridColumnContext.Audit] = PrepareDefinitionCollection(AuditColumns.CreateAuditColumns(), userFormats);
            definitions[GridColumnContext.AuditChanges] = PrepareDefinitionCollection(AuditChangeColumns.CreateAuditChangeColumns(), userFormats);
            definitions[GridColumnContext.ServiceStatus] = PrepareDefinitionCollection(ServiceStatusColumns.CreateServiceStatusColumns(), userFormats);
            definitions[GridColumnContext.General] = PrepareDefinitionCollection(GridColumnDefinitions.CreateDefaultColumns(), userFormats);

            // Any formats left over no longer have a column definition, so delete them
            if (userFormats.Count > 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    log.InfoFormat("Deleting '{0}' column formats from user_settings.", userFormats.Count);
                    adapter.DeleteEntityCollection(userFormats);
                }
            }
        }

        /// <summary>
        /// Get the column definitions for the given layout
        /// </summary>
        public static ICollection<GridColumn2> GetColumnDefinitions(GridColumnContext layout)
        {
            return definitions[layout].ToList();
        }

        /// <summary>
        /// Prepare a definition collection for use, space formatting into those definitions
        /// </summary>
        static GridColumnCollection PrepareDefinitionCollection(GridColumnCollection toSet, GridColumnFormatCollection userFormats)
        {
            // Go through each definition
            foreach (GridColumn2 definition in toSet)
            {
                // make sure each definition has a unique guid.  Just a safeguard against a dev writing a poorly-made definition
                EnforceUniqueness(definition);

                // Find the formats for the guid, creating it if necessary
                GridColumnFormatEntity format = FindAndSetupFormat(definition.ColumnGuid, userFormats);

                // Try to initialize the definition formatting data from the format we got
                definition.DisplayType.Initialize(format, definition.DisplayValueProvider);
            }

            return toSet;
        }

        /// <summary>
        /// Find the format entity for the given guid, creating it if necessary
        /// </summary>
        static GridColumnFormatEntity FindAndSetupFormat(Guid guid, GridColumnFormatCollection userFormats)
        {
            // First check if it's already there
            GridColumnFormatEntity found = FindFormat(userFormats, guid);

            // If it is, take it out of the list of unused formats
            if (found != null)
            {
                userFormats.Remove(found);
            }
            else
            {
                log.InfoFormat("Creating default settings for column '{0}'", guid);

                // Otherwise, just default it
                try
                {
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        found = new GridColumnFormatEntity();
                        found.UserID = UserSession2.GetUser().UserID;
                        found.ColumnGuid = guid;
                        found.Settings = string.Empty;
                        adapter.SaveAndRefetch(found);
                    }
                }
                catch (ORMQueryExecutionException ex)
                {
                    if (ex.InnerException is SqlException sqlException && sqlException.Number == 2601)
                    {
                        log.Info("New column format row conflicts with an existing one - re-fetching.");
                        // This can happen if - for example - 2 screens are launched quickly
                        // In that case, it should have been saved now, so we can load it
                        found = GridColumnFormatCollection.Fetch(DataConnection2.GetDefault(), GridColumnFormatFields.UserID == UserSession2.GetUser().UserID & GridColumnFormatFields.ColumnGuid == guid)[0];
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Enforce the unique guildness of each column definition
        /// </summary>
        static void EnforceUniqueness(GridColumn2 definition)
        {
            List<GridColumn2> definitionsList = new List<GridColumn2>();
            foreach (GridColumnCollection gridColumnDefinitionCollection in definitions.Select(kvp=>kvp.Value))
            {
                definitionsList.AddRange(gridColumnDefinitionCollection);
            }

            if (definitionsList.Select(d=>d.ColumnGuid).ToList().Contains(definition.ColumnGuid))
            {
                throw new InvalidOperationException(string.Format("Duplicate column '{0}' - guid '{1}' defined", definition.HeaderText, definition.ColumnGuid));
            }
        }

        /// <summary>
        /// Find the grid column format in the collection with the given guid, or null if not found 
        /// </summary>
        static GridColumnFormatEntity FindFormat(GridColumnFormatCollection userFormats, Guid guid)
        {
            foreach (GridColumnFormatEntity format in userFormats)
            {
                if (format.ColumnGuid == guid)
                {
                    return format;
                }
            }

            return null;
        }
    }
}
