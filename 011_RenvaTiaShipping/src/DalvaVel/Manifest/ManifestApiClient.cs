/*
 * Collects the DalvaVel label ids for one carrier account's shipments that were processed during
 * the current local day and not voided, then asks DalvaVelClient to manifest them. CreateManifest
 * posts a progress message and calls FetchLabelIds. It returns a one-element result list: an error
 * result when no usable id was found, otherwise whatever the client returns. FetchLabelIds joins
 * Shipment to the Asendia or FedEx table according to the account's shipment type, filters by the
 * account id and reads a single label-id column. Any other shipment type throws ShippingException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// Creates the DalvaVel manifest of a carrier account's labels processed today (ManifestMenuController)
    /// </summary>
    [ComponentRegistration]
    public class ManifestApiClient
    {
        /// <summary>
        /// Sends the manifest request; CreateManifest passes its result back unchanged.
        /// </summary>
        private readonly DalvaVelClient dalvaVelClient;
        /// <summary>
        /// Supplies the adapter whose data reader runs the label query in FetchLabelIds.
        /// </summary>
        private readonly ConnectionManager2 connectionFactory;
        /// <summary>
        /// Source of the local time that decides which day counts as today.
        /// </summary>
        private readonly TimeProviderBase clock;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public ManifestApiClient(DalvaVelClient dalvaVelClient, ConnectionManager2 connectionFactory, TimeProviderBase clock, Func<Type, ILog> logFactory)
        {
            this.dalvaVelClient = dalvaVelClient;
            this.connectionFactory = connectionFactory;
            this.clock = clock;
            // The logger is built once, keyed to this class, and handed to every manifest call.
            log = logFactory(typeof(ManifestApiClient));
        }

        /// <summary>
        /// Manifest the DalvaVel labels of the account's shipments processed today and not voided
        /// </summary>
        public async Task<List<Result2<CreateManifestResponse>>> CreateManifest(ICarrierAccount account, ILockHandle progressItem)
        {
            progressItem.SetStatusMessage("Creating manifest...");

            // A ShippingException for an unsupported shipment type surfaces through the returned
            // task, before any request is sent.
            List<string> labelIds = FetchLabelIds(account);

            if (labelIds.Count == 0)
            {
                // With no usable id the service is never called, but the caller still gets a list
                // holding one failed result.
                return new List<Result2<CreateManifestResponse>> { ResultFactory.FromError<CreateManifestResponse>(EnhancedErrorsMessages.ManifestNoValidLabels) };
            }

            return new List<Result2<CreateManifestResponse>> { await dalvaVelClient.CreateManifest(labelIds, log).ConfigureAwait(false) };
        }

        /// <summary>
        /// The DalvaVel label ids of the account's shipments processed today and not voided
        /// </summary>
        private List<string> FetchLabelIds(ICarrierAccount account)
        {
            // Only the date part is kept, so the window is from 00:00 today up to, but not
            // including, 00:00 tomorrow. At 15:30, a shipment processed at 23:59 today is counted
            // and one processed at 00:00 tomorrow is not.
            DateTime today = clock.LocalNow.Date;

            RelationPredicateBucket bucket = new RelationPredicateBucket(ShipmentFields.Processed == true &
                ShipmentFields.Voided == false &
                ShipmentFields.ProcessedDate >= today &
                ShipmentFields.ProcessedDate < today.AddDays(1) &
                ShipmentFields.ShipmentType == (int) account.ShipmentType);

            // Holds a single column, filled at index 0 by whichever case matches the shipment
            // type.
            ResultsetFields resultsFields = new ResultsetFields(1);

            switch (account.ShipmentType)
            {
                case ShipmentTypeCode.Asendia:
                    bucket.Relations.Add(ShipmentEntity.Relations.AsendiaShipmentEntityUsingShipmentID);
                    bucket.PredicateExpression.AddWithAnd(AsendiaShipmentFields.AsendiaAccountID == account.AccountId);
                    resultsFields.DefineField(AsendiaShipmentFields.DalvaVelLabelID, 0);
                    break;
                case ShipmentTypeCode.FedEx:
                    bucket.Relations.Add(ShipmentEntity.Relations.FedExShipmentEntityUsingShipmentID);
                    bucket.PredicateExpression.AddWithAnd(FedExShipmentFields.FedExAccountID == account.AccountId);
                    resultsFields.DefineField(FedExShipmentFields.DalvaVelLabelId, 0);
                    break;
                default:
                    throw new ShippingException($"{EnumDescriptions.GetDescription(account.ShipmentType)} shipments are not manifested through DalvaVel.");
            }

            List<string> labelIds = new List<string>();

            // CloseConnection closes the adapter's connection when the reader is disposed. The 0
            // puts no limit on the number of rows, and false asks for distinct rows.
            using (IDataReader reader = connectionFactory.CreateAdapter().FetchDataReader(resultsFields, bucket, CommandBehavior.CloseConnection, 0, false))
            {
                while (reader.Read())
                {
                    // Null and blank ids are skipped, so the empty check in CreateManifest counts
                    // only ids that can actually be sent.
                    if (!reader.IsDBNull(0) && !string.IsNullOrWhiteSpace(reader.GetString(0)))
                    {
                        labelIds.Add(reader.GetString(0));
                    }
                }
            }

            return labelIds;
        }
    }
}
