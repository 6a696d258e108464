/*
 * Maps one warehouse order onto an OrderEntity. ProcessOrderAsync gets the target order from an
 * overridable loader and copies scalar values, custom fields and both addresses. Only when that
 * order's IsNew is true does it also add items with their attributes, charges and payment details,
 * all through the shared ImportContext. Notes are imported on every call, and then two overridable
 * hooks run in a fixed order, persisted first and finalized second. Derived classes change
 * behaviour by overriding the loader, the channel field mapping, the note import and the per-order
 * and per-item hooks, and any exception along the way is rethrown as a DownloadException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Warehouse.Orders.DTO;

namespace RenvaTia.Warehouse.Orders
{
    /// <summary>
    /// Base logic to import orders from hub
    /// </summary>
    public abstract class OrderMapperBase : IWarehouseOrderImportFactory
    {
        /// <summary>
        /// Order data factory
        /// </summary>
        protected readonly ImportContext orderDataFactory;

        /// <summary>
        /// Current store
        /// </summary>
        protected IStoreEntity currentStore;

        /// <summary>
        /// The ImportContext passed here is the only source of the new items, item attributes,
        /// charges, payment details and notes that this class creates.
        /// </summary>
        protected OrderMapperBase(ImportContext orderDataFactory)
        {
            this.orderDataFactory = orderDataFactory;
        }

        /// <summary>
        /// Import an order
        /// </summary>
        /// <param name="storeEntity">Store associated with the order</param>
        /// <param name="context">Store context</param>
        /// <param name="warehouseOrder">Order to import</param>
        /// <exception cref="DownloadException">A key required to process the order import is missing.</exception>
        /// <exception cref="DownloadException">There was an error while persisting inforamtion in the database</exception>
        public async Task<OrderEntity> ProcessOrderAsync(IStoreEntity storeEntity, StoreRateResolver context, WarehouseOrder warehouseOrder)
        {
            // Declared outside the try so the loaded order can be returned after the exception
            // handlers.
            OrderEntity order;

            try
            {
                // Kept on the instance, so it holds the store of the most recent call and is
                // readable by derived classes while their overrides run.
                currentStore = storeEntity;
                // The default loader always succeeds with a fresh OrderEntity; an override may
                // instead return an existing order to update, or a failure to skip this warehouse
                // order.
                Result2<OrderEntity> orderResult = await LoadExistingOrderAsync(storeEntity, context, warehouseOrder).ConfigureAwait(false);

                // If the order failed to load, skip it.
                if (orderResult.Failure)
                {
                    // A null result, not an exception, tells the caller that this warehouse order
                    // was skipped.
                    return null;
                }

                order = orderResult.Value;

                // Scalar values, custom fields and both addresses are written on every import, so
                // an existing order returned by an override has them refreshed.
                MapOrderValues(warehouseOrder, order);
                LoadOrder(warehouseOrder, order);
                LoadAddress(order.BillPerson, warehouseOrder.BillAddress);
                LoadAddress(order.ShipPerson, warehouseOrder.ShipAddress);

                // Items, charges and payment details are added only when IsNew is true, so an
                // existing order loaded by an override keeps its current child records unchanged
                // by this method.
                if (order.IsNew)
                {
                    LoadItems(storeEntity, order, warehouseOrder.Items);
                    LoadCharges(order, warehouseOrder);
                    ImportPaymentDetails(order, warehouseOrder);
                }

                // Unlike items and charges, notes are imported for new and existing orders alike;
                // ImportNotesAsync is virtual so a derived class can change that.
                await ImportNotesAsync(order, warehouseOrder).ConfigureAwait(false);

                // OnOrderPersisted always runs before OnOrderFinalized, and both run after the
                // notes, so either hook sees the order after every step above.
                OnOrderPersisted(storeEntity, order, warehouseOrder);
                OnOrderFinalized(storeEntity, order, warehouseOrder);
            }
            catch (KeyNotFoundException ex)
            {
                // Caught ahead of the general handler so a missing key gets its own message, with
                // the original exception kept as the inner exception.
                throw new DownloadException("A key required to process the order import is missing.", ex);
            }
            catch (Exception ex)
            {
                // Every other failure ends here, including a FormatException from Guid.Parse or a
                // NullReferenceException from a null collection on the warehouse order, and a
                // DownloadException thrown by an override is wrapped again; only
                // ex.InnerException, not ex itself, is attached.
                throw new DownloadException("There was an error while persisting inforamtion in the database", ex.InnerException);
            }

            return order;
        }

        /// <summary>
        /// Store specific handling after the order has been loaded
        /// </summary>
        protected virtual void OnOrderFinalized(IStoreEntity storeEntity, OrderEntity order, WarehouseOrder warehouseOrder)
        {
        }
        
        /// <summary>
        /// Load the core order data
        /// </summary>
        protected virtual void MapOrderValues(WarehouseOrder warehouseOrder, OrderEntity order)
        {
            order.OrderDate = warehouseOrder.OrderDate;
            // Math.Round to two digits rounds midpoints to even, so 10.125 becomes 10.12 while
            // 10.375 becomes 10.38.
            order.OrderTotal = Math.Round(warehouseOrder.OrderTotal, 2);
            order.OnlineLastModified = warehouseOrder.OnlineLastModified;
            order.OnlineCustomerID = warehouseOrder.OnlineCustomerId;
            order.OnlineStatus = warehouseOrder.OnlineStatus;
            order.OnlineStatusCode = warehouseOrder.OnlineStatusCode;
            order.RequestedShipping = warehouseOrder.RequestedShipping;
            order.ShipByDate = warehouseOrder.ShipByDate;
            order.DeliverByDate = warehouseOrder.DeliverByDate;

            // HubOrderId arrives as a string and must parse as a GUID; a malformed or null value
            // throws, and ProcessOrderAsync turns that into a DownloadException.
            order.HubOrderID = Guid.Parse(warehouseOrder.HubOrderId);
            order.HubSequence = warehouseOrder.HubSequence;

            // Called last so an override can set channel-specific fields after all the common
            // values are in place.
            MapOrderChannelFields(order, warehouseOrder);
        }

        /// <summary>
        /// Load order into the store specific order entity
        /// </summary>
        protected virtual void MapOrderChannelFields(OrderEntity order, WarehouseOrder warehouseOrder)
        {
            // The default channel mapping copies only the channel order ID.
            order.ChannelOrderID = warehouseOrder.ChannelOrderId;
        }

        /// <summary>
        /// Load the custom fields of the order
        /// </summary>
        private static void LoadOrder(WarehouseOrder warehouseOrder, OrderEntity orderEntity)
        {
            orderEntity.Custom1 = warehouseOrder.Custom1;
            orderEntity.Custom2 = warehouseOrder.Custom2;
            orderEntity.Custom3 = warehouseOrder.Custom3;
            orderEntity.Custom4 = warehouseOrder.Custom4;
            orderEntity.Custom5 = warehouseOrder.Custom5;
            orderEntity.Custom6 = warehouseOrder.Custom6;
            orderEntity.Custom7 = warehouseOrder.Custom7;
            orderEntity.Custom8 = warehouseOrder.Custom8;
            orderEntity.Custom9 = warehouseOrder.Custom9;
            orderEntity.Custom10 = warehouseOrder.Custom10;
        }

        /// <summary>
        /// Load an address
        /// </summary>
        private void LoadAddress(AddressEntity address, WarehouseOrderAddress newAddress)
        {
            // A non-blank UnparsedName takes precedence and is split by PersonName2.Parse;
            // otherwise the separate first, middle and last parts are used, and Suffix comes from
            // whichever PersonName2 results.
            PersonName2 personName = string.IsNullOrWhiteSpace(newAddress.UnparsedName) ?
                new PersonName2(newAddress.FirstName, newAddress.MiddleName, newAddress.LastName) :
                PersonName2.Parse(newAddress.UnparsedName);

            address.FirstName = personName.First;
            address.MiddleName = personName.Middle;
            address.LastName = personName.Last;
            address.Suffix = personName.Suffix;
            address.Company = newAddress.Company;
            address.Street1 = newAddress.Street1;
            address.Street2 = newAddress.Street2;
            address.Street3 = newAddress.Street3;
            address.City = newAddress.City;
            // State and country codes go through CountryCodeHelper rather than being copied as
            // received, unlike the other address fields.
            address.StateProvCode = CountryCodeHelper.GetAbbreviation(newAddress.StateProvCode);
            address.PostalCode = newAddress.PostalCode;
            address.CountryCode = CountryCodeHelper.GetCountryCode(newAddress.CountryCode);
            address.Phone = newAddress.Phone;
            address.Fax = newAddress.Fax;
            address.Email = newAddress.Email;
            address.Website = newAddress.Website;
        }

        /// <summary>
        /// Gets the order that the import should take place on.
        /// </summary>
        protected virtual Task<Result2<OrderEntity>> LoadExistingOrderAsync(IStoreEntity storeEntity, StoreRateResolver context, WarehouseOrder warehouseOrder)
        {
            // The default does no lookup of an existing order, so every import builds a new
            // OrderEntity and the IsNew branch in ProcessOrderAsync runs.
            return Task.FromResult(ApiResultFactory.FromSuccess(new OrderEntity()));
        }

        /// <summary>
        /// Store specific loading
        /// </summary>
        protected virtual void OnOrderPersisted(IStoreEntity storeEntity, OrderEntity order, WarehouseOrder warehouseOrder)
        {
        }

        /// <summary>
        /// Store specific loading for individual item
        /// </summary>
        protected virtual void OnOrderItemProcessed(IStoreEntity storeEntity, OrderItemEntity orderItem, WarehouseOrderItem warehouseOrderItem)
        {
            // This method is intentionally left blank. It provides a default implementation that does nothing.
            // Derived classes can override this method to add custom item-specific loading logic.
        }

        /// <summary>
        /// Load the given items into the order
        /// </summary>
        private void LoadItems(IStoreEntity storeEntity, OrderEntity order, IEnumerable<WarehouseOrderItem> warehouseItems)
        {
            foreach (var warehouseItem in warehouseItems)
            {
                // Each item is created by the ImportContext for this order before its values are
                // filled in, so every warehouse item yields one new OrderItemEntity; an empty list
                // adds none.
                OrderItemEntity item = orderDataFactory.CreateItem(order);

                LoadItem(storeEntity, item, warehouseItem);
            }
        }

        /// <summary>
        /// Load an order item
        /// </summary>
        private void LoadItem(IStoreEntity storeEntity, OrderItemEntity item, WarehouseOrderItem warehouseItem)
        {
            item.HubItemID = warehouseItem.ID;
            item.StoreOrderItemID = warehouseItem.StoreOrderItemID;
            item.Name = warehouseItem.Name;
            item.Code = warehouseItem.Code;
            item.SKU = warehouseItem.SKU;
            item.ISBN = warehouseItem.ISBN;
            item.UPC = warehouseItem.UPC;
            item.HarmonizedCode = warehouseItem.HarmonizedCode;
            item.Brand = warehouseItem.Brand;
            item.MPN = warehouseItem.MPN;
            item.Description = warehouseItem.Description;
            item.Location = warehouseItem.Location;
            item.Image = warehouseItem.Image;
            item.Thumbnail = warehouseItem.Thumbnail;
            // Prices and costs get the same two-digit, midpoint-to-even rounding as the order
            // total, while quantity, weight and dimensions are copied unrounded.
            item.UnitPrice = Math.Round(warehouseItem.UnitPrice, 2);
            item.UnitCost = Math.Round(warehouseItem.UnitCost, 2);
            item.Quantity = warehouseItem.Quantity;
            item.Weight = warehouseItem.Weight;
            item.Length = warehouseItem.Length;
            item.Width = warehouseItem.Width;
            item.Height = warehouseItem.Height;

            LoadOrderItem(item, warehouseItem);
            LoadItemAttributes(item, warehouseItem);

            // The per-item hook runs last, after custom fields and attributes, so an override sees
            // the fully loaded item.
            OnOrderItemProcessed(storeEntity, item, warehouseItem);
        }

        /// <summary>
        /// Load the custom fields of the order item
        /// </summary>
        private static void LoadOrderItem(OrderItemEntity orderItem, WarehouseOrderItem warehouseOrderItem)
        {
            orderItem.Custom1 = warehouseOrderItem.Custom1;
            orderItem.Custom2 = warehouseOrderItem.Custom2;
            orderItem.Custom3 = warehouseOrderItem.Custom3;
            orderItem.Custom4 = warehouseOrderItem.Custom4;
            orderItem.Custom5 = warehouseOrderItem.Custom5;
            orderItem.Custom6 = warehouseOrderItem.Custom6;
            orderItem.Custom7 = warehouseOrderItem.Custom7;
            orderItem.Custom8 = warehouseOrderItem.Custom8;
            orderItem.Custom9 = warehouseOrderItem.Custom9;
            orderItem.Custom10 = warehouseOrderItem.Custom10;
        }

        /// <summary>
        /// Load order item attributes
        /// </summary>
        private void LoadItemAttributes(OrderItemEntity item, WarehouseOrderItem warehouseItem)
        {
            foreach (var attribute in warehouseItem.ItemAttributes)
            {
                // One attribute record is created for each entry, against the item just loaded.
                orderDataFactory.CreateItemAttribute(item, attribute.Name, attribute.Description, attribute.UnitPrice, false);
            }
        }

        /// <summary>
        /// Load the order charges
        /// </summary>
        private void LoadCharges(OrderEntity order, WarehouseOrder warehouseOrder)
        {
            foreach (var warehouseCharge in warehouseOrder.Charges)
            {
                OrderChargeEntity charge = orderDataFactory.CreateCharge(order, warehouseCharge.Type, warehouseCharge.Description, warehouseCharge.Amount);
                // The hub ID is assigned after creation because CreateCharge takes only type,
                // description and amount.
                charge.HubChargeID = warehouseCharge.ID;
            }
        }

        /// <summary>
        /// Load payment details into the default payment details
        /// </summary>
        protected void ImportPaymentDetails(OrderEntity order, WarehouseOrder warehouseOrder)
        {
            // Protected but not virtual, so derived classes can call this but cannot replace it.
            foreach (var paymentDetail in warehouseOrder.PaymentDetails)
            {
                orderDataFactory.CreatePaymentDetail(order, paymentDetail.Label, paymentDetail.Value);
            }
        }

        /// <summary>
        /// Load order notes
        /// </summary>
        protected virtual async Task ImportNotesAsync(OrderEntity order, WarehouseOrder warehouseOrder)
        {
            foreach (var warehouseNote in warehouseOrder.Notes)
            {
                // Notes are awaited one at a time in the order given, and the integer Visibility
                // is cast directly to NoteVisibility with no range check, so any value passes
                // through.
                await orderDataFactory.CreateNote(order, warehouseNote.Text, warehouseNote.Edited, (NoteVisibility) warehouseNote.Visibility, true).ConfigureAwait(false);
            }
        }
    }
}
