/*
 * Finds the ids of processed, non-voided, non-return shipments on one carrier account whose ship
 * date is on or after the start of today. GetUpcomingShipmentIds builds that filter as a predicate
 * bucket, adds a carrier-specific relation for FedEx and UPS accounts, and passes it to
 * FetchShipmentIds. FetchShipmentIds runs a one-column query through a data reader and collects
 * the ids into a list.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom;
using System;
using System.Collections.Generic;
using System.Data;
namespace RenvaTia.Shipping.SchedulePickup {
    /// <summary>
    /// Looks up shipments that are relevant for scheduling a carrier pickup
    /// </summary>
    public static class PickupShipmentLookup
    {
        /// <summary>
        /// Gets the ids of processed shipments for the carrier account that ship today or later
        /// </summary>
        public static IEnumerable<long> GetUpcomingShipmentIds(ICarrierAccount carrierAccount)
        {
            ShipmentTypeCode shipmentType = carrierAccount.ShipmentType;

            // Local midnight of today is converted to UTC before it is compared with ship dates,
            // so shipments dated earlier today still match.
            RelationPredicateBucket bucket = new RelationPredicateBucket(ShipmentFields.CarrierAccount == carrierAccount.AccountDescription &
                                                                         ShipmentFields.Processed == true &
                                                                         ShipmentFields.Voided == false &
                                                                         ShipmentFields.ReturnShipment == false &
                                                                         ShipmentFields.ShipDate >= DateTime.Now.Date.ToUniversalTime());
            // Other shipment types add no relation, so only the base shipment filter applies to
            // them.
            switch (shipmentType)
            {
                case ShipmentTypeCode.FedEx:
                    bucket.Relations.Add(ShipmentEntity.Relations.FedExShipmentEntityUsingShipmentID);
                    break;
                case ShipmentTypeCode.UpsOnLineTools:
                    bucket.Relations.Add(ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID);
                    break;
            }

            return FetchShipmentIds(bucket);
        }

        /// <summary>
        /// Gets all the shipment ids for the bucket
        /// </summary>
        public static IEnumerable<long> FetchShipmentIds(RelationPredicateBucket bucket)
        {
            // The result set holds a single column at index 0, which is why the loop reads the id
            // with GetInt64(0).
            ResultsetFields allFields = new ResultsetFields(1);
            allFields.DefineField(ShipmentFields.ShipmentID, 0, "ShipmentID", "");

            // With CloseConnection, disposing the reader also closes its connection.
            using (IDataReader reader = DataConnection2.Default.FetchDataReader(allFields, bucket, CommandBehavior.CloseConnection, 0, true))
            {
                List<long> shipmentIds = new List<long>();
                while (reader.Read())
                {
                    shipmentIds.Add(reader.GetInt64(0));
                }

                // The ids are copied into a list before the reader is disposed, so callers can
                // enumerate them after the connection has closed.
                return shipmentIds;
            }
        }
    }
}
