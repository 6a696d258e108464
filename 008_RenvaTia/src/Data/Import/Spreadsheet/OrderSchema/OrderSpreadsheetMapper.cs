/*
 * Maps one spreadsheet row, or a run of consecutive rows, onto an order entity. MapOrder reads the
 * order-level values, custom fields and both addresses, and then, for unsaved orders only, creates
 * notes, charges, payment details and items through the ImportContext factory methods. The order,
 * reader and context given to MapOrder are stored in fields so that the private helpers can share
 * them, which means those helpers and CreateCharge only work once MapOrder has set them.
 * Subclasses can hook in after the addresses (OnOrderMapping), after each item (OnItemMapped) and
 * at the end (OnOrderMapped). In multi-sheet mode, item import moves the reader forward across
 * following rows whose item key matches the first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Import.Spreadsheet.FieldDescription;
using RenvaTia.Data.Import.Spreadsheet.Types;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using Selteza.Shared.Utility;
using RenvaTia.Stores;
using RenvaTia.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema
{
    /// <summary>
    /// Class for importing spreadsheet data as orders
    /// </summary>
    public class OrderSpreadsheetMapper
    {
        /// <summary>
        /// These fields are assigned at the start of each MapOrder call and read by the private
        /// helpers, and they keep the values of the last call afterwards.
        /// </summary>
        OrderEntity order;
        SpreadsheetValueReader reader;

        // order info helper
        ImportContext state;

        // Schema definition file
        OrderSchemaSettings schemaDefinition;

        /// <summary>
        /// Imports an order from a spreadsheet
        /// </summary>
        [ActionTiming]
        public void MapOrder(OrderEntity order, SpreadsheetValueReader reader, ImportContext state)
        {
            ArgumentChecker.EnsureNotNull(order, nameof(order));
            ArgumentChecker.EnsureNotNull(state, nameof(state));
            ArgumentChecker.EnsureNotNull(reader, nameof(reader));

            this.order = order;
            this.reader = reader;
            this.state = state;

            // The direct cast throws InvalidCastException if the row's schema is not
            // OrderSchemaSettings. The result drives item import through GetSchemaType,
            // GetHeaderRow, GetColumns and GetFooterIndex.
            schemaDefinition = (OrderSchemaSettings) reader.SourceRow.GetSchema();

            // ORDER INFO
            //
            // The date may be in a single column, or split into a date and a time that get combined.
            DateTime? importedDate = reader.GetNullableDateTime(OrderElements.OrderDate, null, null, reader.SourceRow.GetDateSettings().Description, false);

            // When the Description date setting yields nothing, the date and time are read as
            // separate columns. A missing date falls back to the current UTC time, and a time
            // without a date is ignored. With both, midnight of the date plus the time of day is
            // used, so a date part carrying 09:00 and a time part of 14:30 gives 14:30 on that
            // date.
            if (importedDate == null)
            {
                DateTime? datePart = reader.GetNullableDateTime(OrderElements.OrderDate, null, null, reader.SourceRow.GetDateSettings().Name, false);
                DateTime? timePart = reader.GetNullableDateTime(OrderElements.OrderTime, null, null, reader.SourceRow.GetDateSettings().DisplayName, false);

                if (datePart == null)
                {
                    // UtcNow has Kind Utc, so ReadTimeZoneAdjustedTime returns it unchanged.
                    importedDate = DateTime.UtcNow;
                }
                else
                {
                    importedDate = datePart;

                    if (timePart != null)
                    {
                        importedDate = datePart.Value.Date.Add(timePart.Value.TimeOfDay);
                    }
                }
            }

            // importedDate always has a value here because every branch above assigns one.
            order.OrderDate = ReadTimeZoneAdjustedTime(importedDate.Value, reader.SourceRow.GetDateSettings().Format);

            // Optional
            string onlineCustomerId = reader.GetString(OrderElements.OnlineCustomerID, "");
            // A blank or whitespace ID leaves any existing OnlineCustomerID untouched instead of
            // clearing it.
            if (!String.IsNullOrWhiteSpace(onlineCustomerId))
            {
                order.OnlineCustomerID = onlineCustomerId;
            }

            // Local status
            order.LocalStatus = reader.GetString(OrderElements.LocalStatus, order.LocalStatus ?? "");

            // Online status
            order.OnlineStatus = reader.GetString(OrderElements.OnlineStatus, order.OnlineStatus ?? "");

            // Optional
            order.ShipByDate = reader.GetNullableDateTime(OrderElements.ShipByDate, null, null, reader.SourceRow.GetDateSettings().Name, true);
            // Only a value that was actually read gets the time zone adjustment, and a null
            // ship-by date stays null.
            if (order.ShipByDate != null)
            {
                order.ShipByDate = ReadTimeZoneAdjustedTime(order.ShipByDate.Value, reader.SourceRow.GetDateSettings().Format);
            }

            // Optional
            order.RequestedShipping = reader.GetString(OrderElements.RequestedShipping, order.RequestedShipping ?? "");

            // Custom fields
            ImportCustomOrderFields(order, reader);

            // BILLING AND SHIPPING ADDRESS
            ImportAddresses();

            // This runs after the order info and addresses, so subclasses see those values, and
            // before any of the new-order-only steps.
            OnOrderMapping(order, reader, state);

            // Notes, charges, payment details and items are created only for an order that is not
            // yet saved. Re-importing an existing order updates its header fields and addresses
            // but adds no further child rows.
            if (order.IsNew)
            {
                // NOTES
                ImportNotes();

                // CHARGES
                ImportCharges();

                // PAYMENT INFO
                ImportPayment();

                // Items are imported last because in multi-sheet mode ImportItems moves the reader
                // onto later rows, so afterwards the current row may no longer belong to this
                // order, and OnOrderMapped also sees the reader in that position.
                ImportItems();
            }

            // Subclasses
            OnOrderMapped(order, reader, state);

            if (order.IsNew)
            {
                // The total is computed only for new orders, after the charges and items above
                // have been created, so it covers them.
                order.OrderTotal = OrderTotalCalculator.CalculateTotal(order);
            }
        }

        /// <summary>
        /// Read the elements in this order into our order entity.
        /// </summary>
        private static void ImportCustomOrderFields(OrderEntity order, SpreadsheetValueReader reader)
        {
            // Each field passes its current value, or empty when that is null, as the fallback, so
            // whenever GetString falls back to the default the order keeps its own value.
            order.Custom1 = reader.GetString(OrderElements.OrderCustom1, order.Custom1 ?? "");
            order.Custom2 = reader.GetString(OrderElements.OrderCustom2, order.Custom2 ?? "");
            order.Custom3 = reader.GetString(OrderElements.OrderCustom3, order.Custom3 ?? "");
            order.Custom4 = reader.GetString(OrderElements.OrderCustom4, order.Custom4 ?? "");
            order.Custom5 = reader.GetString(OrderElements.OrderCustom5, order.Custom5 ?? "");
            order.Custom6 = reader.GetString(OrderElements.OrderCustom6, order.Custom6 ?? "");
            order.Custom7 = reader.GetString(OrderElements.OrderCustom7, order.Custom7 ?? "");
            order.Custom8 = reader.GetString(OrderElements.OrderCustom8, order.Custom8 ?? "");
            order.Custom9 = reader.GetString(OrderElements.OrderCustom9, order.Custom9 ?? "");
            order.Custom10 = reader.GetString(OrderElements.OrderCustom10, order.Custom10 ?? "");
        }

        /// <summary>
        /// Read the time zone adjusted date time based on the selected setting - either treat unspecified times
        /// as local, or as UTC.
        /// </summary>
        private DateTime ReadTimeZoneAdjustedTime(DateTime importedTime, DateStorageMode timeZone)
        {
            // If the datetime is local, we convert it to UTC
            if (importedTime.Kind == DateTimeKind.Local)
            {
                // ToUniversalTime shifts a Local value by the machine's offset from UTC.
                return importedTime.ToUniversalTime();
            }

            // Unspecified values follow the storage setting. With Local, ToUniversalTime treats
            // them as machine-local time and shifts them. Otherwise the clock value is kept and
            // only relabelled as UTC, so 10:00 stays 10:00.
            if (importedTime.Kind == DateTimeKind.Unspecified)
            {
                if (timeZone == DateStorageMode.Local)
                {
                    // If the datetime is unspecified, and it is stored as local time, we convert
                    return importedTime.ToUniversalTime();
                }

                // Otherwise, we just mark its kind as Utc.
                return new DateTime(importedTime.Ticks, DateTimeKind.Utc);
            }

            // Otherwise, if it has the right DateTimeKind, we're just returning as is.
            return importedTime;
        }

        /// <summary>
        /// Subclass hook - allows for any implementation specific importing to happen once most of the
        /// standard import steps have completed, but before the order is saved.
        /// </summary>
        protected virtual void OnOrderMapped(OrderEntity order, SpreadsheetValueReader reader, ImportContext state)
        {
        }

        /// <summary>
        /// Subclass hook - allows for any implementation specific importing to happen once the order info
        /// and addresses are imported, but before notes, charges, payment details and items.
        /// </summary>
        protected virtual void OnOrderMapping(OrderEntity order, SpreadsheetValueReader reader, ImportContext state)
        {
        }

        /// <summary>
        /// Import the items of an order
        /// </summary>
        private void ImportItems()
        {
            // All items are on the same row - import each of them
            if (schemaDefinition.GetSchemaType() == OrderSchemaMode.SingleSheet)
            {
                // In single-sheet mode every item is on the current row. Each item is read under
                // its own repeat index, from 1 up to the value GetHeaderRow returns.
                for (int i = 1; i <= schemaDefinition.GetHeaderRow(); i++)
                {
                    ImportItem(i);
                }
            }
            else
            {
                // In multi-sheet mode the current row holds the first item, and each further row
                // of the same order holds one more item under repeat index 1.
                ImportItem(1);

                // The key built from the current row identifies the order, and following rows
                // whose key matches are treated as items of that same order.
                string key = BuildItemKey(schemaDefinition);

                while (true)
                {
                    // Reaching the end of the data ends the order.
                    if (!reader.MoveNextRow())
                    {
                        break;
                    }

                    // Same order as previous row - also import
                    if (BuildItemKey(schemaDefinition) == key)
                    {
                        ImportItem(1);
                    }
                    else
                    {
                        // A row with a different key starts another order, so the loop stops with
                        // the reader positioned on that row.
                        reader.HasCurrentRow();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Build the item key
        /// </summary>
        private string BuildItemKey(OrderSchemaSettings itemContainer)
        {
            // At least one key column is required. With none, every row would build the same empty
            // key and all rows would merge into a single order.
            if (itemContainer.GetColumns().Count == 0)
            {
                throw new GenericSpreadsheetException("There was an issue processing the item fields of this store.  There must be at least one.");
            }

            StringBuilder builder = new StringBuilder();

            foreach (string fieldName in itemContainer.GetColumns())
            {
                // A fixed separator precedes each value, so the values "1" and "23" give
                // "$$$$$$1$$$$$$23", which stays distinct from "12" and "3", giving
                // "$$$$$$12$$$$$$3".
                builder.AppendFormat("$$$$$${0}", reader.GetSourceValue(fieldName));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Import a single item
        /// </summary>
        [ActionTiming]
        private void ImportItem(int itemRepeatIndex)
        {
            // The item is created through the context for this order and is removed again at the
            // end if no field ends up different from the defaults.
            OrderItemEntity item = state.CreateOrderItem(order);

            // The dummy item holds the defaults, so we can tell whether anything was actually imported
            item.Quantity = 1;
            // The clone is taken after Quantity is set to 1, so that default quantity counts as
            // unchanged in the emptiness check below.
            OrderItemEntity dummyItem = EntityCollectionHelper.Clone<OrderItemEntity>(item);

            // EmptyValue carries the "ItemN" prefix while this item is read, and
            // ImportItemAttributes uses it to build the identifiers of this item's attribute
            // columns.
            reader.EmptyValue = string.Format("Item{0}", itemRepeatIndex);

            try
            {
                item.Name = reader.GetString(ItemElements.ItemName, "");
                item.Code = reader.GetString(ItemElements.ItemCode, "");
                item.SKU = reader.GetString(ItemElements.ItemSKU, "");
                item.Quantity = reader.GetDouble(ItemElements.ItemQuantity, item.Quantity);
                item.LocalStatus = reader.GetString(ItemElements.ItemLocalStatus, "");
                item.Description = reader.GetString(ItemElements.ItemDescription, "");
                item.Location = reader.GetString(ItemElements.ItemLocation, "");
                item.Image = reader.GetString(ItemElements.ItemImage, "");
                // The thumbnail falls back to the image value that was just read.
                item.Thumbnail = reader.GetString(ItemElements.ItemThumbnail, item.Image);

                // A unit price takes priority. If it reads as null, the total price is divided by
                // the quantity, so a total of 30 with a quantity of 4 gives 7.5. A missing total
                // or a zero quantity gives 0, which also avoids dividing by zero.
                decimal? defaultItemPrice = reader.GetNullableDecimal(ItemElements.ItemUnitPrice, 0, null);
                if (defaultItemPrice == null)
                {
                    decimal? totalPrice = reader.GetNullableDecimal(ItemElements.ItemTotalPrice, 0, null);
                    defaultItemPrice = totalPrice.HasValue && item.Quantity != 0 ? totalPrice.Value / (decimal) item.Quantity : 0;
                }

                // Cost follows the same unit-first, total-divided-by-quantity rule as the price.
                decimal? defaultItemCost = reader.GetNullableDecimal(ItemElements.ItemUnitCost, 0, null);
                if (defaultItemCost == null)
                {
                    decimal? totalCost = reader.GetNullableDecimal(ItemElements.ItemTotalCost, 0, null);
                    defaultItemCost = totalCost.HasValue && item.Quantity != 0 ? totalCost.Value / (decimal) item.Quantity : 0;
                }

                double? defaultItemWeight = reader.GetNullableDouble(ItemElements.ItemWeight, 0, null);
                if (defaultItemWeight == null)
                {
                    double? totalWeight = reader.GetNullableDouble(ItemElements.ItemTotalWeight, 0, null);
                    // Weight follows the same rule, computed in double.
                    defaultItemWeight = totalWeight.HasValue && item.Quantity != 0 ? totalWeight.Value / item.Quantity : 0;
                }

                // All three nullable values are set on every path above, so Value cannot throw
                // here.
                item.UnitPrice = defaultItemPrice.Value;
                item.UnitCost = defaultItemCost.Value;
                item.Weight = defaultItemWeight.Value;
                // The dimensions pass the item's current values as their fallbacks.
                item.Length = reader.GetDecimal(ItemElements.ItemLength, item.Length);
                item.Width = reader.GetDecimal(ItemElements.ItemWidth, item.Width);
                item.Height = reader.GetDecimal(ItemElements.ItemHeight, item.Height);
                item.UPC = reader.GetString(ItemElements.ItemUPC, "");
                item.ISBN = reader.GetString(ItemElements.ItemISBN, "");
                item.Brand = reader.GetString(ItemElements.ItemBrand, "");
                item.MPN = reader.GetString(ItemElements.ItemMPN, "");

                // Import item-specific fields
                item.Custom1 = reader.GetString(ItemElements.ItemCustom1, "");
                item.Custom2 = reader.GetString(ItemElements.ItemCustom2, "");
                item.Custom3 = reader.GetString(ItemElements.ItemCustom3, "");
                item.Custom4 = reader.GetString(ItemElements.ItemCustom4, "");
                item.Custom5 = reader.GetString(ItemElements.ItemCustom5, "");
                item.Custom6 = reader.GetString(ItemElements.ItemCustom6, "");
                item.Custom7 = reader.GetString(ItemElements.ItemCustom7, "");
                item.Custom8 = reader.GetString(ItemElements.ItemCustom8, "");
                item.Custom9 = reader.GetString(ItemElements.ItemCustom9, "");
                item.Custom10 = reader.GetString(ItemElements.ItemCustom10, "");

                // Item attributes
                ImportItemAttributes(item, reader, state);

                // The hook runs inside the try block, so EmptyValue still holds this item's prefix
                // while it runs.
                OnItemMapped(item, reader, state);
            }
            finally
            {
                // EmptyValue is reset in finally so that later reads do not use this item's
                // prefix, even if a read above throws.
                reader.EmptyValue = "";
            }

            // Check to see if they were empty.  An Item with no values won't be imported
            bool empty = false;

            // The flag is set as soon as any field differs from the dummy's defaults. When no
            // field differs, the item is taken back out of the order's item collection.
            foreach (EntityField2 field in item.Fields)
            {
                if (!Equals(item.GetCurrentFieldValue(field.FieldIndex), dummyItem.GetCurrentFieldValue(field.FieldIndex)))
                {
                    empty = true;
                }
            }

            // Its empty - don't save it.
            if (!empty)
            {
                order.OrderItems.Remove(item);
            }
        }

        /// <summary>
        /// Subclass hook - allows for any implementation specific importing of an item
        /// </summary>
        protected virtual void OnItemMapped(OrderItemEntity item, SpreadsheetValueReader reader, ImportContext state)
        {
        }

        /// <summary>
        /// Read the item attributes
        /// </summary>
        private void ImportItemAttributes(OrderItemEntity item, SpreadsheetValueReader reader, ImportContext state)
        {
            // This saves the "ItemN" prefix set by ImportItem, and the finally block restores it
            // so that OnItemMapped still sees it.
            string itemIndex = reader.EmptyValue;

            try
            {
                // Loop over the attribute fields
                for (int i = 1; i <= schemaDefinition.GetFooterIndex(); i++)
                {
                    // The index runs from 1 up to the value GetFooterIndex returns.
                    reader.EmptyValue = string.Format("ItemAttribute{0}", i);

                    // This finds the mapping whose target identifier is the item prefix, a dot and
                    // the attribute index. For example, "Item2.3" is the third attribute of the
                    // second item. An index with no mapping creates nothing.
                    ColumnMapping fieldDescription = reader.SourceRow.GetMappings()
                        .FirstOrDefault(x => x.TargetField.Identifier == $"{itemIndex}.{i}");

                    if (fieldDescription != null)
                    {
                        OrderItemAttributeEntity attribute = state.CreateItemAttribute(item);

                        // The mapped source column's header becomes the attribute name, and the
                        // attribute's price is fixed at zero.
                        attribute.Name = fieldDescription.SourceColumnName;
                        attribute.Description = reader.GetString($"{itemIndex}ItemAttribute.Value", string.Empty);
                        attribute.UnitPrice = decimal.Zero;
                    }
                }
            }
            finally
            {
                reader.EmptyValue = itemIndex;
            }
        }

        /// <summary>
        /// Import the payment details
        /// </summary>
        private void ImportPayment()
        {
            // Six fixed payment slots are tried, in two groups of three.
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(0, 0), reader.SourceRow.GetSchema()));
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(0, 1), reader.SourceRow.GetSchema()));
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(0, 2), reader.SourceRow.GetSchema()));
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(1, 0), reader.SourceRow.GetSchema()));
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(1, 1), reader.SourceRow.GetSchema()));
            ImportPayment(reader.SourceRow.GetTargetFields().FindField(OrderElements.PaymentDetailName(1, 2), reader.SourceRow.GetSchema()));
        }

        /// <summary>
        /// Import a single payment detail
        /// </summary>
        private void ImportPayment(SpreadsheetColumn field)
        {
            // A null result means the slot is skipped.
            string value = reader.GetString(field.Identifier, null);

            if (value == null)
            {
                return;
            }

            // Blank values are skipped, except in the first slot (0, 0), which is recorded even
            // when blank.
            if (value.Trim().Length == 0 && field.Identifier != OrderElements.PaymentDetailName(0, 0))
            {
                return;
            }

            OrderPaymentDetailEntity detail = state.CreatePaymentDetail(order);
            // The label shown for the payment detail is the column's display name.
            detail.Label = field.DisplayName;
            detail.Value = value;
        }

        /// <summary>
        /// Import charges (shipping, handling, insurance)
        /// </summary>
        private void ImportCharges()
        {
            ImportCharge("Shipping", ChargeFieldElements.Shipping);
            ImportCharge("Insurance", ChargeFieldElements.Insurance);
            ImportCharge("Other", ChargeFieldElements.Other);
            ImportCharge("Adjustment", ChargeFieldElements.Adjustment);
            ImportCharge("Handling", ChargeFieldElements.Handling);
            ImportCharge("Tax", ChargeFieldElements.Tax);
        }

        private void ImportCharge(string key, string field)
        {
            // Some charges default to zero, the rest are allowed to be missing
            decimal? defaultCharge = field == ChargeFieldElements.Shipping || field == ChargeFieldElements.Tax ? 0m : (decimal?) null;

            decimal? charge = reader.GetNullableDecimal(field, defaultCharge, null);
            if (charge != null)
            {
                CreateCharge(order, key, charge.Value);
            }
        }

        /// <summary>
        /// Add a charge to the order
        /// </summary>
        protected void CreateCharge(OrderEntity order, string key, decimal amount)
        {
            // This relies on the state field set by MapOrder. The type is the uppercased key, so
            // "Shipping" becomes "SHIPPING", while Description keeps the key as given.
            OrderChargeEntity storeCharge = state.CreateCharge(order);
            storeCharge.Type = key.ToUpperInvariant();
            storeCharge.Description = key;
            storeCharge.Amount = amount;
        }

        /// <summary>
        /// Import the billing and shipping addresses
        /// </summary>
        private void ImportAddresses()
        {
            // Billing is imported first, then shipping, and each writes only its own Bill or Ship
            // fields.
            ImportAddress("BillPerson");
            ImportAddress("ShipPerson");
        }

        /// <summary>
        /// Import an order address
        /// </summary>
        private void ImportAddress(string prefix)
        {
            // the order's address fields, and the order schema's (OrderSchemaBase) address fields the map names, are
            // Bill*/Ship* (ShipName, ShipAddress1, ShipState ...)
            string field = prefix.Replace("Person", "");
            // The prefix "BillPerson" becomes "Bill", so the reader name "BillName" is read and
            // entity fields such as "BillFirstName" are written.
            string fullName = reader.GetString(field + "Name", "");

            // Without a full name, the first, middle and last names are read from separate columns
            // and parse status 1 is stored. UnparsedName is set only on the parsing path.
            if (fullName.Length == 0)
            {
                order.SetNewFieldValue(field + "NameParseStatus", 1);
                order.SetNewFieldValue(field + "FirstName", reader.GetString(field + "FirstName", ""));
                order.SetNewFieldValue(field + "MiddleName", reader.GetString(field + "MiddleName", ""));
                order.SetNewFieldValue(field + "LastName", reader.GetString(field + "LastName", ""));
            }
            else
            {
                PersonName2 name = PersonName2.Parse(fullName);
                order.SetNewFieldValue(field + "NameParseStatus", (int) name.ParseStatus);
                order.SetNewFieldValue(field + "FirstName", name.First);
                order.SetNewFieldValue(field + "MiddleName", name.Middle);
                order.SetNewFieldValue(field + "LastName", name.Last);
                order.SetNewFieldValue(field + "UnparsedName", name.UnparsedName);
            }

            order.SetNewFieldValue(field + "Company", reader.GetString(field + "Company", ""));
            // The reader's Address1 to Address3 names are written to the entity's Street1 to
            // Street3 fields.
            order.SetNewFieldValue(field + "Street1", reader.GetString(field + "Address1", ""));
            order.SetNewFieldValue(field + "Street2", reader.GetString(field + "Address2", ""));
            order.SetNewFieldValue(field + "Street3", reader.GetString(field + "Address3", ""));
            order.SetNewFieldValue(field + "City", reader.GetString(field + "City", ""));
            // The state is normalised by GeographyLookup. The country defaults to "US" and is
            // resolved through GeographyLookup before it is stored.
            order.SetNewFieldValue(field + "StateProvCode", GeographyLookup.NormalizeRegion(reader.GetString(field + "State", "")));
            order.SetNewFieldValue(field + "PostalCode", reader.GetString(field + "PostalCode", ""));
            order.SetNewFieldValue(field + "CountryCode", GeographyLookup.ResolveCountry(reader.GetStringOrDefault(field + "Country", "US", "US")));
            order.SetNewFieldValue(field + "Phone", reader.GetString(field + "Phone", ""));
            order.SetNewFieldValue(field + "Fax", reader.GetString(field + "Fax", ""));
            order.SetNewFieldValue(field + "Email", reader.GetString(field + "Email", ""));
            order.SetNewFieldValue(field + "Website", reader.GetString(field + "Website", ""));
        }

        /// <summary>
        /// Import any notes specified in the import
        /// </summary>
        private void ImportNotes()
        {
            // Whitespace-only notes are skipped. The customer note is stored as public and the
            // seller note as internal.
            string noteFromCustomer = reader.GetString(NoteFieldElements.NoteFromCustomer, "");
            string noteFromSeller = reader.GetString(NoteFieldElements.NoteFromSeller, "");

            if (!string.IsNullOrWhiteSpace(noteFromCustomer))
            {
                // Notes are dated with the order date, which MapOrder has already converted by the
                // time this runs.
                state.AddNoteAsync(order, noteFromCustomer, order.OrderDate, NoteVisibility.Public);
            }
            if (!string.IsNullOrWhiteSpace(noteFromSeller))
            {
                state.AddNoteAsync(order, noteFromSeller, order.OrderDate, NoteVisibility.Internal);
            }
        }
    }
}
