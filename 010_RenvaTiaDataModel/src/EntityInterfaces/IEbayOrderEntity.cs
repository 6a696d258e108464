/*
 * Get-only view of an order extended with eBay fields: eBay order and buyer identifiers, a block
 * of Gsp address fields, Rollup values gathered across the order, and flags such as
 * GuaranteedDelivery. The AsReadOnly overloads are redeclared with new, so a call through this
 * interface returns IEbayOrderEntity rather than the base order type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayOrderEntity : IOrderEntity
    {
        long EbayOrderID {get;}
        string EbayBuyerID {get;}
        bool CombinedLocally {get;}
        int SelectedShippingMethod {get;}
        /// <summary>
        /// Nullable here, unlike the plain int SellingManagerRecord on IEbayOrderItemEntity, so
        /// check HasValue before reading Value.
        /// </summary>
        int? SellingManagerRecord {get;}
        bool GspEligible {get;}
        string GspFirstName {get;}
        string GspLastName {get;}
        string GspStreet1 {get;}
        string GspStreet2 {get;}
        string GspCity {get;}
        string GspStateProvince {get;}
        string GspPostalCode {get;}
        string GspCountryCode {get;}
        string GspReferenceID {get;}
        int RollupEbayItemCount {get;}
        int? RollupEffectiveCheckoutStatus {get;}
        int? RollupEffectivePaymentMethod {get;}
        int? RollupFeedbackLeftType {get;}
        string RollupFeedbackLeftComments {get;}
        int? RollupFeedbackReceivedType {get;}
        string RollupFeedbackReceivedComments {get;}
        int? RollupPayPalAddressStatus {get;}
        bool GuaranteedDelivery {get;}
        string ExtendedOrderID {get;}

        new IEbayOrderEntity AsReadOnly();

        new IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
