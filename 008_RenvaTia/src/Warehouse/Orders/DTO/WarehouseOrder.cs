/*
 * Describes one order in a GetOrders response as nested plain objects. The order holds two
 * addresses and lists of items, charges, payment details and notes, and each item holds its own
 * attribute list. None of the types checks or fills in anything, so every reference property and
 * collection is null until a caller or deserializer sets it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace RenvaTia.Warehouse.Orders.DTO
{
    /// <summary>
    /// An order as the warehouse hands it out (GetOrders response)
    /// </summary>
    public class WarehouseOrder
    {
        public string HubOrderId { get; set; }
        public long HubSequence { get; set; }
        public long OrderNumber { get; set; }
        public string ChannelOrderId { get; set; }
        /// <summary>
        /// OrderDate and OnlineLastModified cannot be null, so an order built without them holds
        /// DateTime.MinValue. ShipByDate and DeliverByDate are nullable and stay null instead.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public DateTime OnlineLastModified { get; set; }
        public decimal OrderTotal { get; set; }
        /// <summary>
        /// This is typed as object, so whatever value is set is kept as it is, and readers must
        /// check its runtime type before use. OnlineStatusCode works the same way.
        /// </summary>
        public object OnlineCustomerId { get; set; }
        public string OnlineStatus { get; set; }
        public object OnlineStatusCode { get; set; }
        public string RequestedShipping { get; set; }
        public DateTime? ShipByDate { get; set; }
        public DateTime? DeliverByDate { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
        public WarehouseOrderAddress BillAddress { get; set; }
        public WarehouseOrderAddress ShipAddress { get; set; }
        /// <summary>
        /// These collections are never defaulted to empty, so code that enumerates them has to
        /// check for null first.
        /// </summary>
        public IEnumerable<WarehouseOrderItem> Items { get; set; }
        public IEnumerable<WarehouseOrderCharge> Charges { get; set; }
        public IEnumerable<WarehouseOrderPaymentDetail> PaymentDetails { get; set; }
        public IEnumerable<WarehouseOrderNote> Notes { get; set; }
        /// <summary>
        /// Values stay as JToken, so any JSON shape fits, and readers choose the type when they
        /// convert each value.
        /// </summary>
        public IDictionary<string, JToken> AdditionalData { get; set; }
    }

    public class WarehouseOrderAddress
    {
        /// <summary>
        /// UnparsedName sits beside the split name parts, and nothing here keeps the two in step.
        /// </summary>
        public string UnparsedName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Street3 { get; set; }
        public string City { get; set; }
        public string StateProvCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
    }

    public class WarehouseOrderItem
    {
        public string ID { get; set; }
        public string StoreOrderItemID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string SKU { get; set; }
        public string ISBN { get; set; }
        public string UPC { get; set; }
        public string HarmonizedCode { get; set; }
        public string Brand { get; set; }
        public string MPN { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Image { get; set; }
        public string Thumbnail { get; set; }
        /// <summary>
        /// Prices and sizes are decimal while Quantity and Weight are double, so a line total needs
        /// a cast. For example, UnitPrice 4.00m times (decimal)Quantity 2.5 gives 10.00.
        /// </summary>
        public decimal UnitPrice { get; set; }
        public decimal UnitCost { get; set; }
        public double Quantity { get; set; }
        public double Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
        public IEnumerable<WarehouseOrderItemAttribute> ItemAttributes { get; set; }
    }

    public class WarehouseOrderItemAttribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal UnitPrice { get; set; }
    }

    public class WarehouseOrderCharge
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }

    public class WarehouseOrderPaymentDetail
    {
        public string Label { get; set; }
        public string Value { get; set; }
    }

    public class WarehouseOrderNote
    {
        public string Text { get; set; }
        public DateTime Edited { get; set; }
        /// <summary>
        /// Visibility is a bare int with no enum shown, so its values are whatever the producer
        /// sends.
        /// </summary>
        public int Visibility { get; set; }
    }
}
