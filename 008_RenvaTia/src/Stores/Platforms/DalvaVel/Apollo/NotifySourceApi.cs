using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ServiceResponse
    {
        [JsonProperty("success", Required = Newtonsoft.Json.Required.Always)]
        public bool Success { get; set; }

        [JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Error> Errors { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class Error
    {
        [JsonProperty("code", Required = Newtonsoft.Json.Required.Always)]
        public ErrorCode Code { get; set; }

        [JsonProperty("message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        [JsonProperty("context", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Context { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ServiceResponseOfGuid : ServiceResponse
    {
        [Required(AllowEmptyStrings = true)]
        [JsonProperty("data", Required = Newtonsoft.Json.Required.Always)]
        public Guid Data { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ShipmentNotificationRequest
    {
        [JsonProperty("trackingNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrackingNumber { get; set; }

        [JsonProperty("Carrier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Carrier { get; set; }

        [JsonProperty("carrierId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CarrierId { get; set; }

        [JsonProperty("shippingServiceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ShippingServiceId { get; set; }

        [JsonProperty("items", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<NotificationItem> Items { get; set; }

        [JsonProperty("shipDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? ShipDate { get; set; }

        [JsonProperty("fulfillmentCost", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? FulfillmentCost { get; set; }

        [JsonProperty("insuranceCost", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? InsuranceCost { get; set; }

        [JsonProperty("recipientAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Address RecipientAddress { get; set; }

        [JsonProperty("orderNotes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public OrderNotes OrderNotes { get; set; }

        [JsonProperty("customOrderFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public CustomFields CustomOrderFields { get; set; }

        [JsonProperty("marketplaceInventorySourceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MarketplaceInventorySourceId { get; set; }

        [JsonProperty("shipFrom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ShipFrom ShipFrom { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class NotificationItem
    {
        [Required(AllowEmptyStrings = true)]
        [JsonProperty("salesOrderItemId", Required = Newtonsoft.Json.Required.Always)]
        public Guid SalesOrderItemId { get; set; }

        [JsonProperty("quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Quantity { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class Address
    {
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("company", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company { get; set; }

        [JsonProperty("phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone { get; set; }

        [JsonProperty("line1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Line1 { get; set; }

        [JsonProperty("line2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Line2 { get; set; }

        [JsonProperty("line3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Line3 { get; set; }

        [JsonProperty("city", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }

        [JsonProperty("state", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }

        [JsonProperty("postalCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode { get; set; }

        [JsonProperty("countryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CountryCode { get; set; }

        [JsonProperty("phoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }

        [JsonProperty("residentialIndicator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResidentialIndicator { get; set; }

        [Obsolete("backwards compatibility with ES backed Addresses")]
        [JsonProperty("isResidential", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsResidential { get; set; }

        [JsonProperty("verificationStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VerificationStatus { get; set; }

        [JsonProperty("verificationMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VerificationMessage { get; set; }

        [JsonProperty("verificationUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? VerificationUtc { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class OrderNotes
    {
        [JsonProperty("notesFromBuyer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotesFromBuyer { get; set; }

        [JsonProperty("internalNotes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InternalNotes { get; set; }

        [JsonProperty("notesToBuyer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotesToBuyer { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class CustomFields
    {
        [JsonProperty("customField1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomField1 { get; set; }

        [JsonProperty("customField2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomField2 { get; set; }

        [JsonProperty("customField3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomField3 { get; set; }

        [JsonProperty("customField4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomField4 { get; set; }

        [JsonProperty("customField5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomField5 { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ShipFrom
    {
        [JsonProperty("address", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Address Address { get; set; }

        [JsonProperty("returnAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Address ReturnAddress { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class PaginatedServiceResponseOfCompatSalesOrderContract : ServiceResponseOfICollectionOfCompatSalesOrderContract
    {
        [JsonProperty("pageInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PageInfo PageInfo { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ServiceResponseOfICollectionOfCompatSalesOrderContract : ServiceResponse
    {
        [JsonProperty("data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CompatSalesOrderContract> Data { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class PageInfo
    {
        [JsonProperty("page", Required = Newtonsoft.Json.Required.Always)]
        public long Page { get; set; }

        [JsonProperty("pageSize", Required = Newtonsoft.Json.Required.Always)]
        public int PageSize { get; set; }

        [JsonProperty("total", Required = Newtonsoft.Json.Required.Always)]
        public long Total { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class CompatSalesOrderContract
    {
        [JsonProperty("internal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public CompatInternal Internal { get; set; }

        [JsonProperty("original", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public OrderSource Original { get; set; }

        [JsonProperty("importedFrom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public OrderSource ImportedFrom { get; set; }

        [JsonProperty("billTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public BillTo BillTo { get; set; }

        [JsonProperty("paidDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? PaidDateTime { get; set; }

        [JsonProperty("customer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Customer Customer { get; set; }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("orderDate", Required = Newtonsoft.Json.Required.Always)]
        public DateTimeOffset OrderDate { get; set; }

        [JsonProperty("salesOrderItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CompatSalesOrderItem> SalesOrderItems { get; set; }

        [JsonProperty("messages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Message> Messages { get; set; }

        [JsonProperty("amountSummary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Amount AmountSummary { get; set; }
    }

    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class CompatInternal
    {
        [JsonProperty("salesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesOrderId { get; set; }

        [JsonProperty("sellerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SellerId { get; set; }

        [JsonProperty("storeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StoreId { get; set; }

        [JsonProperty("storeGUID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StoreGUID { get; set; }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("created", Required = Newtonsoft.Json.Required.Always)]
        public DateTimeOffset Created { get; set; }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("modified", Required = Newtonsoft.Json.Required.Always)]
        public DateTimeOffset Modified { get; set; }

        [JsonProperty("holdUntil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? HoldUntil { get; set; }

        [JsonProperty("isCanceled", Required = Newtonsoft.Json.Required.Always)]
        public bool IsCanceled { get; set; }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("derivedStatus", Required = Newtonsoft.Json.Required.Always)]
        [JsonConverter(typeof(StringEnumConverter))]
        public CompatDerivedStatus DerivedStatus { get; set; }

        [JsonProperty("isManual", Required = Newtonsoft.Json.Required.Always)]
        public bool IsManual { get; set; }

        [JsonProperty("assignedToUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? AssignedToUser { get; set; }
    }
}
