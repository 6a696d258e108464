/*
 * Read-only view of one order line, tied to its order by OrderID and listed through
 * IOrderEntity.OrderItems; the store-specific item interfaces extend it.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOrderItemEntity
    {
        long OrderItemID {get;}
        /// <summary>
        /// Raw bytes; compare by content, not by reference.
        /// </summary>
        byte[] RowVersion {get;}
        long OrderID {get;}
        string Name {get;}
        string Code {get;}
        string SKU {get;}
        string ISBN {get;}
        string UPC {get;}
        string Description {get;}
        string Location {get;}
        string Image {get;}
        string Thumbnail {get;}
        /// <summary>
        /// UnitPrice and UnitCost are decimal while Weight and Quantity are double, so a line total
        /// needs a cast, for example UnitPrice * (decimal)Quantity.
        /// </summary>
        decimal UnitPrice {get;}
        decimal UnitCost {get;}
        double Weight {get;}
        double Quantity {get;}
        string LocalStatus {get;}
        bool IsManual {get;}
        string HarmonizedCode {get;}
        long OriginalOrderID {get;}
        /// <summary>
        /// Length, Width and Height are decimal, unlike the double Weight.
        /// </summary>
        decimal Length {get;}
        decimal Width {get;}
        string Brand {get;}
        decimal Height {get;}
        /// <summary>
        /// Custom1 to Custom10 are interleaved with other members here, so their declaration order
        /// does not follow their numbers.
        /// </summary>
        string Custom1 {get;}
        string MPN {get;}
        string Custom2 {get;}
        string Custom3 {get;}
        string Custom4 {get;}
        string Custom5 {get;}
        string Custom6 {get;}
        string HubItemID {get;}
        string Custom7 {get;}
        string Custom8 {get;}
        string Custom9 {get;}
        string Custom10 {get;}
        string StoreOrderItemID {get;}

        IOrderItemEntity AsReadOnly();

        IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
