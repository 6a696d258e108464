namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class SetlabelPrintedRequest
    {
        /// <summary>The Id of the label(s) .</summary>
        [Newtonsoft.Json.JsonProperty("labelIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> LabelIds { get; set; }
        /// <summary>Flag to indicate if the label(s) is/are printed or not.</summary>
        [Newtonsoft.Json.JsonProperty("isLabelPrinted", Required = Newtonsoft.Json.Required.Always)]
        public bool IsLabelPrinted { get; set; }
        [Newtonsoft.Json.JsonProperty("modifiedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModifiedBy { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class ServiceResponseOfLoadStatusResponse : ServiceResponse
    {
        [Newtonsoft.Json.JsonProperty("data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LoadStatusResponse Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class LoadStatusResponse
    {
        [Newtonsoft.Json.JsonProperty("labelStatuses", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LabelStatus> LabelStatuses { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class LabelStatus
    {
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FulfillmentPlanId { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentId", Required = Newtonsoft.Json.Required.Always)]
        public int FulfillmentId { get; set; }
        [Newtonsoft.Json.JsonProperty("isPrinted", Required = Newtonsoft.Json.Required.Always)]
        public bool IsPrinted { get; set; }
        [Newtonsoft.Json.JsonProperty("platformId", Required = Newtonsoft.Json.Required.Always)]
        public int PlatformId { get; set; }
        [Newtonsoft.Json.JsonProperty("isVoided", Required = Newtonsoft.Json.Required.Always)]
        public bool IsVoided { get; set; }
        [Newtonsoft.Json.JsonProperty("isCreated", Required = Newtonsoft.Json.Required.Always)]
        public bool IsCreated { get; set; }
        [Newtonsoft.Json.JsonProperty("isDelivered", Required = Newtonsoft.Json.Required.Always)]
        public bool IsDelivered { get; set; }
        [Newtonsoft.Json.JsonProperty("hasDeliveryException", Required = Newtonsoft.Json.Required.Always)]
        public bool HasDeliveryException { get; set; }
        [Newtonsoft.Json.JsonProperty("isInTransit", Required = Newtonsoft.Json.Required.Always)]
        public bool IsInTransit { get; set; }
        [Newtonsoft.Json.JsonProperty("modifiedUtc", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTimeOffset ModifiedUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("modifiedByGuid", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid ModifiedByGuid { get; set; }
        [Newtonsoft.Json.JsonProperty("isReturnLabel", Required = Newtonsoft.Json.Required.Always)]
        public bool IsReturnLabel { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class LoadStatusRequest
    {
        /// <summary>The ids of the fulfillment(s) to load the status for</summary>
        [Newtonsoft.Json.JsonProperty("fulfillmentIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> FulfillmentIds { get; set; }
        /// <summary>The ids of the fulfillment plan(s) to load the status for</summary>
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> FulfillmentPlanIds { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class PaginatedServiceResponseOfOrderGridResponse : ServiceResponseOfICollectionOfOrderGridResponse
    {
        [Newtonsoft.Json.JsonProperty("pageInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PageInfo PageInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class ServiceResponseOfICollectionOfOrderGridResponse : ServiceResponse
    {
        [Newtonsoft.Json.JsonProperty("data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<OrderGridResponse> Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class OrderGridResponse
    {
        [Newtonsoft.Json.JsonProperty("allocationStatus", Required = Newtonsoft.Json.Required.Always)]
        public int AllocationStatus { get; set; }
        [Newtonsoft.Json.JsonProperty("salesOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesOrderId { get; set; }
        [Newtonsoft.Json.JsonProperty("requestedService", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestedService { get; set; }
        [Newtonsoft.Json.JsonProperty("shipByDateUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ShipByDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("assignedToUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? AssignedToUserId { get; set; }
        [Newtonsoft.Json.JsonProperty("createdDateUtc", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTimeOffset CreatedDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("modifiedDateUtc", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTimeOffset ModifiedDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("derivedStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DerivedStatus DerivedStatus { get; set; }
        [Newtonsoft.Json.JsonProperty("amountPaid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currency AmountPaid { get; set; }
        [Newtonsoft.Json.JsonProperty("orderTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currency OrderTotal { get; set; }
        [Newtonsoft.Json.JsonProperty("shipping", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currency Shipping { get; set; }
        [Newtonsoft.Json.JsonProperty("tax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currency Tax { get; set; }
        [Newtonsoft.Json.JsonProperty("tags", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Tags { get; set; }
        [Newtonsoft.Json.JsonProperty("frbNote", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NoteSummary FrbNote { get; set; }
        [Newtonsoft.Json.JsonProperty("tobNote", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NoteSummary TobNote { get; set; }
        [Newtonsoft.Json.JsonProperty("intNote", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NoteSummary IntNote { get; set; }
        [Newtonsoft.Json.JsonProperty("soldToName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SoldToName { get; set; }
        [Newtonsoft.Json.JsonProperty("soldToEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SoldToEmail { get; set; }
        [Newtonsoft.Json.JsonProperty("soldToUserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SoldToUserName { get; set; }
        [Newtonsoft.Json.JsonProperty("customField1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomField1 { get; set; }
        [Newtonsoft.Json.JsonProperty("customField2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomField2 { get; set; }
        [Newtonsoft.Json.JsonProperty("customField3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomField3 { get; set; }
        [Newtonsoft.Json.JsonProperty("isGift", Required = Newtonsoft.Json.Required.Always)]
        public bool IsGift { get; set; }
        [Newtonsoft.Json.JsonProperty("giftMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GiftMessage { get; set; }
        [Newtonsoft.Json.JsonProperty("giftMessageCreateDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? GiftMessageCreateDateTime { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToName { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToCompany", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToCompany { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToState { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToCountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToCountryCode { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToResidentialIndicator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToResidentialIndicator { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToVerificationStatusId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToVerificationStatusId { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToVerificationMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipToVerificationMessage { get; set; }
        [Newtonsoft.Json.JsonProperty("marketplaceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MarketplaceCode { get; set; }
        [Newtonsoft.Json.JsonProperty("storeGuid", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid StoreGuid { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanCount", Required = Newtonsoft.Json.Required.Always)]
        public int FulfillmentPlanCount { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FulfillmentPlanId { get; set; }
        [Newtonsoft.Json.JsonProperty("orderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("orderDateUtc", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTimeOffset OrderDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("holdUntilUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? HoldUntilUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("paidDateUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? PaidDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanAssignedToUserIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int FulfillmentPlanAssignedToUserIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanAssignedToUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? FulfillmentPlanAssignedToUserId { get; set; }
        [Newtonsoft.Json.JsonProperty("confirmationCount", Required = Newtonsoft.Json.Required.Always)]
        public int ConfirmationCount { get; set; }
        [Newtonsoft.Json.JsonProperty("confirmation", Required = Newtonsoft.Json.Required.Always)]
        public int Confirmation { get; set; }
        [Newtonsoft.Json.JsonProperty("packageTypeIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int PackageTypeIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("packageTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PackageTypeId { get; set; }
        [Newtonsoft.Json.JsonProperty("rateValueCount", Required = Newtonsoft.Json.Required.Always)]
        public int RateValueCount { get; set; }
        [Newtonsoft.Json.JsonProperty("rateValue", Required = Newtonsoft.Json.Required.Always)]
        public decimal RateValue { get; set; }
        [Newtonsoft.Json.JsonProperty("rateCodeCount", Required = Newtonsoft.Json.Required.Always)]
        public int RateCodeCount { get; set; }
        [Newtonsoft.Json.JsonProperty("rateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RateCode { get; set; }
        [Newtonsoft.Json.JsonProperty("rateError", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RateError { get; set; }
        [Newtonsoft.Json.JsonProperty("serviceIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int ServiceIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("serviceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ServiceId { get; set; }
        [Newtonsoft.Json.JsonProperty("shipDateCount", Required = Newtonsoft.Json.Required.Always)]
        public int ShipDateCount { get; set; }
        [Newtonsoft.Json.JsonProperty("shipDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ShipDate { get; set; }
        [Newtonsoft.Json.JsonProperty("shipFromIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int ShipFromIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("shipFromId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ShipFromId { get; set; }
        [Newtonsoft.Json.JsonProperty("shipFromNameCount", Required = Newtonsoft.Json.Required.Always)]
        public int ShipFromNameCount { get; set; }
        [Newtonsoft.Json.JsonProperty("shipFromName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipFromName { get; set; }
        [Newtonsoft.Json.JsonProperty("originCountryCodeCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginCountryCodeCount { get; set; }
        [Newtonsoft.Json.JsonProperty("originCountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginCountryCode { get; set; }
        [Newtonsoft.Json.JsonProperty("shipToIsDomestic", Required = Newtonsoft.Json.Required.Always)]
        public bool ShipToIsDomestic { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingAccountCount", Required = Newtonsoft.Json.Required.Always)]
        public int ShippingAccountCount { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShippingAccount { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingBillPartyCount", Required = Newtonsoft.Json.Required.Always)]
        public int ShippingBillPartyCount { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingBillParty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ShippingBillParty { get; set; }
        [Newtonsoft.Json.JsonProperty("weightCount", Required = Newtonsoft.Json.Required.Always)]
        public int WeightCount { get; set; }
        [Newtonsoft.Json.JsonProperty("weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Weight { get; set; }
        [Newtonsoft.Json.JsonProperty("weightUnitCount", Required = Newtonsoft.Json.Required.Always)]
        public int WeightUnitCount { get; set; }
        [Newtonsoft.Json.JsonProperty("weightUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WeightUnit { get; set; }
        [Newtonsoft.Json.JsonProperty("sellerLabelProviderIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int SellerLabelProviderIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("sellerLabelProviderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SellerLabelProviderId { get; set; }
        [Newtonsoft.Json.JsonProperty("weightOzCount", Required = Newtonsoft.Json.Required.Always)]
        public int WeightOzCount { get; set; }
        [Newtonsoft.Json.JsonProperty("weightOz", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WeightOz { get; set; }
        [Newtonsoft.Json.JsonProperty("zoneCount", Required = Newtonsoft.Json.Required.Always)]
        public int ZoneCount { get; set; }
        [Newtonsoft.Json.JsonProperty("zone", Required = Newtonsoft.Json.Required.Always)]
        public int Zone { get; set; }
        [Newtonsoft.Json.JsonProperty("itemCount", Required = Newtonsoft.Json.Required.Always)]
        public int ItemCount { get; set; }
        [Newtonsoft.Json.JsonProperty("itemName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemName { get; set; }
        [Newtonsoft.Json.JsonProperty("itemSKU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemSKU { get; set; }
        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Always)]
        public int Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("warehouseLocationCount", Required = Newtonsoft.Json.Required.Always)]
        public int WarehouseLocationCount { get; set; }
        [Newtonsoft.Json.JsonProperty("warehouseLocation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WarehouseLocation { get; set; }
        [Newtonsoft.Json.JsonProperty("carrierId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CarrierId { get; set; }
        [Newtonsoft.Json.JsonProperty("carrierIdCount", Required = Newtonsoft.Json.Required.Always)]
        public int CarrierIdCount { get; set; }
        [Newtonsoft.Json.JsonProperty("sourceCount", Required = Newtonsoft.Json.Required.Always)]
        public int SourceCount { get; set; }
        [Newtonsoft.Json.JsonProperty("source", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Source { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanSetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FulfillmentPlanSetId { get; set; }
        [Newtonsoft.Json.JsonProperty("fulfillmentPlanSetName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FulfillmentPlanSetName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class DerivedStatus : EnumerationOfDerivedStatus
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public abstract partial class EnumerationOfDerivedStatus
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class NoteSummary
    {
        [Newtonsoft.Json.JsonProperty("message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
        [Newtonsoft.Json.JsonProperty("createdDateUtc", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTimeOffset CreatedDateUtc { get; set; }
        [Newtonsoft.Json.JsonProperty("additionalCount", Required = Newtonsoft.Json.Required.Always)]
        public int AdditionalCount { get; set; }
    }
}
