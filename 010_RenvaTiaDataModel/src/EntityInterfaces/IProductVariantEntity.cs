/*
 * Variant row tied to a product through ProductID, carrying identifier strings, dimensions,
 * pricing, image references, hub sync values and a catalog state.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IProductVariantEntity
    {
        long ProductVariantID {get;}
        long ProductID {get;}
        DateTime CreatedDate {get;}
        string Name {get;}
        /// <summary>
        /// IsActive, IsAvailable, IsConfigured and IsDeleted are strings, while only IsDefault is a
        /// bool, so truth tests on the string members need parsing first.
        /// </summary>
        string IsActive {get;}
        /// <summary>
        /// UPC here and Upc further down are two distinct members whose names differ only in case;
        /// C# treats them as separate names.
        /// </summary>
        string UPC {get;}
        string ASIN {get;}
        string ISBN {get;}
        /// <summary>
        /// Weight, Cost, Price and TotalWeight are nullable decimals, so a missing value reads as
        /// null, while Length, Width and Height are strings.
        /// </summary>
        System.Nullable<decimal> Weight {get;}
        string Length {get;}
        string Width {get;}
        string Height {get;}
        string ImageUrl {get;}
        string BinLocation {get;}
        string HarmonizedCode {get;}
        string DeclaredValue {get;}
        string CountryOfOrigin {get;}
        string FNSku {get;}
        string EAN {get;}
        string HubProductId {get;}
        string HubVersion {get;}
        string HubSequence {get;}
        string ManagedProductID {get;}
        string IsAvailable {get;}
        string Active {get;}
        string ExternalID {get;}
        string CatalogProductID {get;}
        string ImageFileInstanceID {get;}
        string Image500FileInstanceID {get;}
        string ProductVariantState {get;}
        string IsConfigured {get;}
        string IsDeleted {get;}
        string Code {get;}
        bool IsDefault {get;}
        string Sku {get;}
        string Upc {get;}
        System.Nullable<decimal> Cost {get;}
        System.Nullable<decimal> Price {get;}
        System.Nullable<decimal> TotalWeight {get;}
        string WarehouseProductID {get;}
        string PictureUrl {get;}
        string WeightUnitOfMeasure {get;}
        System.Nullable<decimal> NeedsCustomsForm {get;}
        string Origin {get;}
        string Customer {get;}
        string Commodity {get;}
        /// <summary>
        /// RowVersion here is a nullable Guid, not a byte array as on the other entities in this
        /// set.
        /// </summary>
        System.Nullable<Guid> RowVersion {get;}
        System.Nullable<int> SortOrder {get;}
        System.Nullable<long> ImportLineID {get;}

        IProductVariantEntity AsReadOnly();

        IProductVariantEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
