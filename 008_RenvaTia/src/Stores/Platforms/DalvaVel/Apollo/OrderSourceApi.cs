using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    // The order-source API's sales orders as the hub hands them to the downloaders. Only what their callers read is
    // written out.

    /// <summary>
    /// The order-source API of the hub
    /// </summary>
    public interface DalvaVelApi
    {
        /// <summary>
        /// The progress the calls report to
        /// </summary>
        ILockHandle GetDispatcher();

        /// <summary>
        /// Set the progress the calls report to
        /// </summary>
        void SetDispatcher(ILockHandle value);

        /// <summary>
        /// The sales orders of the order source after the continuation token
        /// </summary>
        Task<GetOrdersDTO> GetOrdersAsync(string endpointPath, string queryValue, CancellationToken cancellationToken);
    }

    /// <summary>The answer to a request for sales orders.</summary>
    public class GetOrdersDTO
    {
        public PaginatedPlatformServiceResponseOfOrderSourceApiSalesOrder Orders { get; set; }

        public bool Error { get; set; }
    }

    /// <summary>A page of sales orders.</summary>
    public class PaginatedPlatformServiceResponseOfOrderSourceApiSalesOrder
    {
        public ICollection<OrderSourceApiSalesOrder> Data { get; set; }

        public ICollection<PlatformError> Errors { get; set; }

        public string ContinuationToken { get; set; }
    }

    /// <summary>An error the platform reported.</summary>
    public class PlatformError { }

    /// <summary>A sales order of an order source.</summary>
    public class OrderSourceApiSalesOrder
    {
        public string OrderId { get; set; }

        public string OrderNumber { get; set; }

        public string SalesOrderGuid { get; set; }

        public OrderSourceSalesOrderStatus Status { get; set; }

        public DateTimeOffset? CreatedDateTime { get; set; }

        public DateTimeOffset? ModifiedDateTime { get; set; }

        public string FulfillmentChannel { get; set; }

        public OrderSourceBuyer Buyer { get; set; }

        public OrderSourceAddress BillTo { get; set; }

        public OrderSourcePayment Payment { get; set; }

        public List<OrderSourceRequestedFulfillment> RequestedFulfillments { get; set; }

        public List<OrderSourceNote> Notes { get; set; }
    }

    /// <summary>The buyer of a sales order.</summary>
    public class OrderSourceBuyer
    {
        public string BuyerId { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }
    }

    /// <summary>An address of a sales order.</summary>
    public class OrderSourceAddress
    {
        public string Name { get; set; }

        public string Company { get; set; }

        public string Phone { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string City { get; set; }

        public string StateProvince { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }
    }

    /// <summary>The payment of a sales order.</summary>
    public class OrderSourcePayment
    {
        public OrderSourcePaymentStatus PaymentStatus { get; set; }

        public string PaymentMethod { get; set; }

        public string PurchaseOrderNumber { get; set; }

        public decimal? AmountPaid { get; set; }

        public List<string> CouponCodes { get; set; }

        public List<OrderSourceCharge> Taxes { get; set; }

        public List<OrderSourceCharge> ShippingCharges { get; set; }

        public List<OrderSourceCharge> Adjustments { get; set; }
    }

    /// <summary>The status of a sales order's payment.</summary>
    public enum OrderSourcePaymentStatus
    {
        AwaitingPayment,
        PaymentCancelled,
        PaymentFailed,
        PaymentInProcess,
        Paid,
    }

    /// <summary>A charge, tax or adjustment.</summary>
    public class OrderSourceCharge
    {
        public decimal Amount { get; set; }

        public string Description { get; set; }
    }

    /// <summary>A note on a sales order.</summary>
    public class OrderSourceNote
    {
        public OrderSourceNoteType Type { get; set; }

        public string Text { get; set; }
    }

    /// <summary>A shipment the buyer asked for, with its items.</summary>
    public class OrderSourceRequestedFulfillment
    {
        public OrderSourceAddress ShipTo { get; set; }

        public List<OrderSourceSalesOrderItem> Items { get; set; }

        public OrderSourceShippingPreferences ShippingPreferences { get; set; }

        public OrderSourceRequestedFulfillmentExtensions Extensions { get; set; }
    }

    /// <summary>How a requested fulfillment is to be shipped.</summary>
    public class OrderSourceShippingPreferences
    {
        public string ShippingService { get; set; }

        public DateTimeOffset? ShipByDate { get; set; }

        public DateTimeOffset? DeliverByDate { get; set; }

        public bool? IsPremiumProgram { get; set; }
    }

    /// <summary>The platform's own fields on a requested fulfillment.</summary>
    public class OrderSourceRequestedFulfillmentExtensions
    {
        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }
    }

    /// <summary>An item of a sales order.</summary>
    public class OrderSourceSalesOrderItem
    {
        public string LineItemId { get; set; }

        public string SalesOrderItemGuid { get; set; }

        public string Description { get; set; }

        public OrderSourceProduct Product { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        public List<OrderSourceCharge> Taxes { get; set; }

        public List<OrderSourceCharge> ShippingCharges { get; set; }

        public List<OrderSourceCharge> Adjustments { get; set; }
    }

    /// <summary>The product of a sales order item.</summary>
    public class OrderSourceProduct
    {
        public string ProductId { get; set; }

        public string Name { get; set; }

        public OrderSourceProductIdentifiers Identifiers { get; set; }

        public List<OrderSourceProductDetail> Details { get; set; }

        public OrderSourceWeight Weight { get; set; }

        public OrderSourceDimensions Dimensions { get; set; }

        public OrderSourceProductUrls Urls { get; set; }
    }

    /// <summary>The codes a product is known by.</summary>
    public class OrderSourceProductIdentifiers
    {
        public string Sku { get; set; }

        public string Upc { get; set; }

        public string Asin { get; set; }

        public OrderSourceHarmonizedCode Harmonization { get; set; }
    }

    /// <summary>The harmonized tariff code of a product.</summary>
    public class OrderSourceHarmonizedCode
    {
        public string DefaultCode { get; set; }
    }

    /// <summary>A named detail of a product.</summary>
    public class OrderSourceProductDetail
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>The weight of a product.</summary>
    public class OrderSourceWeight
    {
        public double Value { get; set; }

        public OrderSourceWeightUnit Unit { get; set; }
    }

    /// <summary>The unit of a product's weight.</summary>
    public enum OrderSourceWeightUnit
    {
        Pound,
        Ounce,
        Kilogram,
    }

    /// <summary>The dimensions of a product.</summary>
    public class OrderSourceDimensions
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public OrderSourceDimensionUnit Unit { get; set; }
    }

    /// <summary>The unit of a product's dimensions.</summary>
    public enum OrderSourceDimensionUnit
    {
        Inch,
        Centimeter,
    }

    /// <summary>The images of a product.</summary>
    public class OrderSourceProductUrls
    {
        public string ImageUrl { get; set; }

        public string ThumbnailUrl { get; set; }
    }
}
