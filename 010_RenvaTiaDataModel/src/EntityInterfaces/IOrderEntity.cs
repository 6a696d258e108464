/*
 * Read-only view of an order row and the base for the store-specific order interfaces in this set.
 * Every member is get-only; items and charges come as IOrderItemEntity and IOrderChargeEntity
 * sequences, and the bill and ship addresses share one field layout. Derived interfaces either
 * hide AsReadOnly with new to return their own type, or add separately named methods, in which
 * case AsReadOnly called through this interface still yields IOrderEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOrderEntity
    {
        /// <summary>
        /// Key that IOrderItemEntity.OrderID and IOrderChargeEntity.OrderID carry to link their
        /// rows to this order.
        /// </summary>
        long OrderID {get;}
        /// <summary>
        /// Raw bytes; two arrays compare equal under == only when they are the same instance, so
        /// compare contents.
        /// </summary>
        byte[] RowVersion {get;}
        long StoreID {get;}
        long CustomerID {get;}
        long OrderNumber {get;}
        string OrderNumberComplete {get;}
        IEnumerable<IOrderItemEntity> OrderItems {get;}
        IEnumerable<IOrderChargeEntity> OrderCharges {get;}
        DateTime OrderDate {get;}
        decimal OrderTotal {get;}
        string LocalStatus {get;}
        bool IsManual {get;}
        DateTime OnlineLastModified {get;}
        /// <summary>
        /// OnlineCustomerID and OnlineStatusCode are typed object, so callers must check the
        /// runtime type before casting or comparing.
        /// </summary>
        object OnlineCustomerID {get;}
        string OnlineStatus {get;}
        object OnlineStatusCode {get;}
        string RequestedShipping {get;}
        /// <summary>
        /// The Bill block and the Ship block below mirror each other field for field, including the
        /// int validation and classification fields, so code that copies or compares addresses has
        /// to handle both blocks alike.
        /// </summary>
        string BillFirstName {get;}
        string BillMiddleName {get;}
        string BillLastName {get;}
        string BillCompany {get;}
        string BillStreet1 {get;}
        string BillStreet2 {get;}
        string BillStreet3 {get;}
        string BillCity {get;}
        string BillStateProvCode {get;}
        string BillPostalCode {get;}
        string BillCountryCode {get;}
        string BillPhone {get;}
        string BillFax {get;}
        string BillEmail {get;}
        string BillWebsite {get;}
        int BillAddressValidationSuggestionCount {get;}
        int BillAddressValidationStatus {get;}
        string BillAddressValidationError {get;}
        int BillResidentialStatus {get;}
        int BillPOBox {get;}
        int BillUSTerritory {get;}
        int BillMilitaryAddress {get;}
        string ShipFirstName {get;}
        string ShipMiddleName {get;}
        string ShipLastName {get;}
        string ShipCompany {get;}
        string ShipStreet1 {get;}
        string ShipStreet2 {get;}
        string ShipStreet3 {get;}
        string ShipCity {get;}
        string ShipStateProvCode {get;}
        string ShipPostalCode {get;}
        string ShipCountryCode {get;}
        string ShipPhone {get;}
        string ShipFax {get;}
        string ShipEmail {get;}
        string ShipWebsite {get;}
        int ShipAddressValidationSuggestionCount {get;}
        int ShipAddressValidationStatus {get;}
        string ShipAddressValidationError {get;}
        int ShipResidentialStatus {get;}
        int ShipPOBox {get;}
        int ShipUSTerritory {get;}
        int ShipMilitaryAddress {get;}
        /// <summary>
        /// The Rollup values sit on the order row itself; RollupItemQuantity is a nullable double
        /// and can have no value, while RollupItemTotalWeight always has one.
        /// </summary>
        int RollupItemCount {get;}
        string RollupItemName {get;}
        string RollupItemCode {get;}
        string RollupItemSKU {get;}
        string RollupItemLocation {get;}
        System.Nullable<double> RollupItemQuantity {get;}
        double RollupItemTotalWeight {get;}
        int RollupNoteCount {get;}
        int BillNameParseStatus {get;}
        string BillUnparsedName {get;}
        int ShipNameParseStatus {get;}
        string ShipUnparsedName {get;}
        string ShipSenseHashKey {get;}
        int ShipSenseRecognitionStatus {get;}
        int ShipAddressType {get;}
        Selteza.Shared.Enums.CombineSplitStatusType CombineSplitStatus {get;}
        string ChannelOrderID {get;}
        System.Nullable<DateTime> ShipByDate {get;}
        /// <summary>
        /// Custom1 to Custom5 here and Custom6 to Custom10 further down are the same kind of string
        /// field in two runs; code that walks all custom fields must cover both.
        /// </summary>
        string Custom1 {get;}
        string Custom2 {get;}
        string Custom3 {get;}
        string Custom4 {get;}
        string Custom5 {get;}
        /// <summary>
        /// HubOrderID and HubSequence are nullable, so an order can have neither.
        /// </summary>
        System.Nullable<Guid> HubOrderID {get;}
        System.Nullable<long> HubSequence {get;}
        /// <summary>
        /// Verified is a plain bool while VerifiedBy and VerifiedDate are nullable, so the flag can
        /// be read even when those two have no value.
        /// </summary>
        bool Verified {get;}
        System.Nullable<long> VerifiedBy {get;}
        System.Nullable<DateTime> VerifiedDate {get;}
        string Custom6 {get;}
        string Custom7 {get;}
        string Custom8 {get;}
        string Custom9 {get;}
        string Custom10 {get;}
        /// <summary>
        /// ShipByDate and DeliverByDate are both nullable dates.
        /// </summary>
        System.Nullable<DateTime> DeliverByDate {get;}

        /// <summary>
        /// Both overloads return IOrderEntity; the second also takes a map keyed and valued by
        /// object.
        /// </summary>
        IOrderEntity AsReadOnly();

        IOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
