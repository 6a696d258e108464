/*
 * Reads saved data back in two ways: a one-column projection of shipment keys, filtered and sorted
 * by the ORM and streamed through a data reader, and an entity's unsaved in-memory edits undone
 * after a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A projection read through a data reader, and undoing an entity's unsaved edits, against PostgreSQL on 127.0.0.1.</summary>
    public class ReaderAndRollbackTests
    {
        [Fact]
        public void ReadsTheProcessedShipmentIdsOfAnOrderThroughADataReader()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
            Assert.True(DataConnection2.GetDefault().SaveEntity(order));
            List<long> processed = new List<long>();
            foreach (bool done in new[] { true, false, true })
            {
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, Processed = done });
                Assert.True(DataConnection2.GetDefault().SaveEntity(shipment));
                // Inserting at the front reverses the save order, which matches the reader's
                // descending sort on ShipmentID.
                if (done) processed.Insert(0, shipment.ShipmentID);
            }

            // One result field at index 0 holding ShipmentID, so the reader's column 0 is read
            // with GetInt64.
            ResultsetFields fields = new ResultsetFields(1);
            fields.DefineField(ShipmentFields.ShipmentID, 0, "ShipmentID", "");
            RelationPredicateBucket bucket = new RelationPredicateBucket(ShipmentFields.OrderID == order.OrderID);
            // The second condition is joined with AND, so the unprocessed shipment is excluded.
            bucket.PredicateExpression.AddWithAnd(ShipmentFields.Processed == true);
            List<long> read = new List<long>();
            // CloseConnection closes the connection when the reader is disposed, and 0 puts no
            // limit on the number of rows.
            using (IDataReader reader = DataConnection2.GetDefault().FetchDataReader(fields, bucket, CommandBehavior.CloseConnection, 0, new SortExpression(ShipmentFields.ShipmentID | SortOperator.Descending), true))
            {
                while (reader.Read()) read.Add(reader.GetInt64(0));
            }
            Assert.Equal(processed, read);
        }

        [Fact]
        public void CancellingAnEditRestoresTheSavedValues()
        {
            DataConnection2.GetDefault().CreateSchema();
            LabelSheetEntity sheet = Filled(new LabelSheetEntity { Name = "Avery 5160", Rows = 10, Columns = 3 });
            Assert.True(DataConnection2.GetDefault().SaveEntity(sheet));

            sheet.Name = "Edited";
            sheet.Rows = 7;
            // RollbackChanges puts back the values as they were saved, here the name and 10 rows,
            // and the dirty flag is cleared.
            sheet.RollbackChanges();

            Assert.Equal("Avery 5160", sheet.Name);
            Assert.Equal(10, sheet.Rows);
            Assert.False(sheet.IsDirty);
        }
    }
}
