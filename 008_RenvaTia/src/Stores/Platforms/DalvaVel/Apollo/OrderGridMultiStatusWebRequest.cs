namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class OrderGridMultiStatusWebRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("tags", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> Tags { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("salesOrderGuids", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid> SalesOrderGuids { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("storeGuids", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid> StoreGuids { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("carrierIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> CarrierIds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("assignedTos", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid> AssignedTos { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("countries", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Countries { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("marketplaceIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> MarketplaceIds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sources", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Sources { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shipToStates", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ShipToStates { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shipFromIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> ShipFromIds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zones", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> Zones { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("packageTypeIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> PackageTypeIds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("requestedServices", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> RequestedServices { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isDomestic", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsDomestic { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderedAfter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? OrderedAfter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderedBefore", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? OrderedBefore { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("quantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Quantity { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("quantityLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuantityLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("quantityGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuantityGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("buyerNameBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyerNameBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("buyerNameDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyerNameDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("buyerIdBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyerIdBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("buyerIdDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyerIdDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("paidAfter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? PaidAfter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("paidBefore", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? PaidBefore { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isGift", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsGift { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("hasRate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasRate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lineItemCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LineItemCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lineItemCountLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LineItemCountLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lineItemCountGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LineItemCountGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderTotal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderTotal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderTotalGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderTotalGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderTotalLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderTotalLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("recipientName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RecipientName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isResidential", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsResidential { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shipByAfter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ShipByAfter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shipByBefore", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ShipByBefore { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shippingPaid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ShippingPaid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shippingPaidLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ShippingPaidLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shippingPaidGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ShippingPaidGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("taxPaid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TaxPaid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("taxPaidGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TaxPaidGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("taxPaidLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TaxPaidLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderWeight", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderWeight { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderWeightLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderWeightLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderWeightGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderWeightGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("warehouseLocationBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WarehouseLocationBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("warehouseLocationDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WarehouseLocationDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("amountPaid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AmountPaid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("amountPaidLt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AmountPaidLt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("amountPaidGt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AmountPaidGt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemNameBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemNameBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemNameDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemNameDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemSkuBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemSkuBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemSkuDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemSkuDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isAllocated", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAllocated { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addressValidationStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressValidationStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addressBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addressDoesNotBeginWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressDoesNotBeginWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("noteType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NoteType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("noteOfNoteTypeBeginsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NoteOfNoteTypeBeginsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderSubtotalEquals", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderSubtotalEquals { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderSubtotalGreaterThan", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderSubtotalGreaterThan { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderSubtotalLessThan", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OrderSubtotalLessThan { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("labelProviderId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LabelProviderId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderBy", Required=Newtonsoft.Json.Required.Always)]
        public OrderGridOrderBy OrderBy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderDirection", Required=Newtonsoft.Json.Required.Always)]
        public OrderByDirection OrderDirection { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pageNumber", Required=Newtonsoft.Json.Required.Always)]
        public int PageNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pageSize", Required=Newtonsoft.Json.Required.Always)]
        public int PageSize { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("derivedStatuses", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> DerivedStatuses { get; set; }
    }
}
