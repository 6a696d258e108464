using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetOrderEntity
    {
        long OrderID {get;}
        string TwoDayGroup {get;}
        string OrderID_Order {get;}
        byte[] RowVersion {get;}
        string StoreID {get;}
        string CustomerID {get;}
        string OrderNumber {get;}
        string OrderNumberComplete {get;}
        string OrderDate {get;}
        string OrderTotal {get;}
        string LocalStatus {get;}
        string IsManual {get;}
        string OnlineLastModified {get;}
        string OnlineCustomerID {get;}
        string OnlineStatus {get;}
        string OnlineStatusCode {get;}
        string RequestedShipping {get;}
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
        string BillAddressValidationSuggestionCount {get;}
        string BillAddressValidationStatus {get;}
        string BillAddressValidationError {get;}
        string BillResidentialStatus {get;}
        string BillPOBox {get;}
        string BillUSTerritory {get;}
        string BillMilitaryAddress {get;}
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
        string ShipAddressValidationSuggestionCount {get;}
        string ShipAddressValidationStatus {get;}
        string ShipAddressValidationError {get;}
        string ShipResidentialStatus {get;}
        string ShipPOBox {get;}
        string ShipUSTerritory {get;}
        string ShipMilitaryAddress {get;}
        string RollupItemCount {get;}
        string RollupItemName {get;}
        string RollupItemCode {get;}
        string RollupItemSKU {get;}
        string RollupItemLocation {get;}
        string RollupItemQuantity {get;}
        string RollupItemTotalWeight {get;}
        string RollupNoteCount {get;}
        string BillNameParseStatus {get;}
        string BillUnparsedName {get;}
        string ShipNameParseStatus {get;}
        string ShipUnparsedName {get;}
        string ShipSenseHashKey {get;}
        string ShipSenseRecognitionStatus {get;}
        string ShipAddressType {get;}
        string CombineSplitStatus {get;}
        string ChannelOrderID {get;}
        string ShipByDate {get;}
        string Custom1 {get;}
        string Custom2 {get;}
        string Custom3 {get;}
        string Custom4 {get;}
        string Custom5 {get;}
        string HubOrderID {get;}
        string HubSequence {get;}
        string Verified {get;}
        string VerifiedBy {get;}
        string VerifiedDate {get;}
        string Custom6 {get;}
        string Custom7 {get;}
        string Custom8 {get;}
        string Custom9 {get;}
        string Custom10 {get;}
        string DeliverByDate {get;}
        string MerchantOrderId {get;}

        IJetOrderEntity AsReadOnly();

        IJetOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
