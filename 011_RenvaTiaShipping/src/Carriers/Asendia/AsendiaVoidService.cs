/*
 * Voids the labels of Asendia shipments that were processed on the current local day and are not
 * returns, through the DalvaVel client. A single query reads each matching shipment's DalvaVel
 * label ID and Asendia account ID, and the non-blank label IDs are grouped by account. Each group
 * is then sent in its own void call. The service is registered as a single instance and keeps no
 * data between calls, so each run queries the database again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.DalvaVel;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Voids the Asendia labels processed today
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class AsendiaVoidService : IAsendiaVoidService
    {
        private readonly TimeProviderBase clock;
        private readonly DalvaVelClient dalvaVelClient;
        private readonly ConnectionManager2 connectionFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaVoidService(TimeProviderBase clock, DalvaVelClient dalvaVelClient, ConnectionManager2 connectionFactory)
        {
            this.clock = clock;
            this.dalvaVelClient = dalvaVelClient;
            this.connectionFactory = connectionFactory;
        }

        /// <summary>
        /// Void the labels that were processed today
        /// </summary>
        public async Task<OperationResult> VoidTodaysLabelsAsync()
        {
            // The window runs from local midnight of this day up to, but not including, the next
            // midnight. A LocalNow of 14:30 covers 00:00 that day through 23:59:59.
            DateTime today = clock.LocalNow;

            RelationPredicateBucket bucket = new RelationPredicateBucket(ShipmentFields.Processed == true &
                ShipmentFields.ProcessedDate >= today.Date &
                ShipmentFields.ProcessedDate < today.AddDays(1).Date &
                ShipmentFields.ReturnShipment == false &
                ShipmentFields.ShipmentType == ShipmentTypeCode.Asendia);

            // Get all of the AsendiaShipment records for the bucket
            bucket.Relations.Add(ShipmentEntity.Relations.AsendiaShipmentEntityUsingShipmentID);

            // Only two columns are fetched, and their positions 0 and 1 are the indexes the reader
            // uses below for the label ID and the account ID.
            ResultsetFields resultsFields = new ResultsetFields(2);
            resultsFields.DefineField(AsendiaShipmentFields.DalvaVelLabelID, 0);
            resultsFields.DefineField(AsendiaShipmentFields.AsendiaAccountID, 1);

            Dictionary<long, List<string>> lookup = new Dictionary<long, List<string>>();

            // CommandBehavior.CloseConnection ties the connection's life to the reader, so
            // disposing the reader at the end of this block also closes the connection.
            using (IDataReader reader = connectionFactory.CreateAdapter().FetchDataReader(resultsFields, bucket, CommandBehavior.CloseConnection, 0, false))
            {
                while (reader.Read())
                {
                    string id = reader.GetString(0);
                    long key = reader.GetInt64(1);

                    // Blank label IDs are skipped, so an account whose matching shipments all lack
                    // a label ID never gets a key and is not contacted.
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        // The first label seen for an account creates its list, and later labels
                        // for the same account are appended to that list.
                        if (!lookup.TryGetValue(key, out List<string> ids))
                        {
                            ids = new List<string>();
                            lookup[key] = ids;
                        }

                        ids.Add(id);
                    }
                }
            }

            // With nothing to void, an error result is returned and DalvaVel is not called.
            if (lookup.None())
            {
                return OperationResult.FromError("There are no transactions to void.");
            }

            return await VoidLabelsByAccountAsync(lookup).ConfigureAwait(false);
        }

        /// <summary>
        /// Void the labels of each account with DalvaVel.
        /// </summary>
        private async Task<OperationResult> VoidLabelsByAccountAsync(Dictionary<long, List<string>> lookup)
        {
            OperationResult aggregateResult = OperationResult.FromSuccess();

            // Each account's IDs go out in one VoidLabels call, one account after another in
            // dictionary order. The account IDs themselves are not passed to the client.
            foreach (List<string> ids in lookup.Values)
            {
                OperationResult result = await dalvaVelClient.VoidLabels(ids).ConfigureAwait(false);

                if (result.IsSuccess())
                {
                    aggregateResult = result;
                }
            }

            return aggregateResult;
        }
    }
}
