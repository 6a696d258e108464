/*
 * Read-only view of a shipment: its order, type, weights, processing and void state, cost,
 * tracking, destination and origin addresses, customs, insurance and hub values. Carrier detail
 * hangs off one navigation property per carrier interface, such as Postal and OnTrac, next to the
 * parent Order and the customs, return-item and validated-address sequences. Every member is
 * get-only, and both AsReadOnly overloads return IShipmentEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShipmentEntity
    {
        long ShipmentID {get;}
        /// <summary>
        /// Raw bytes; compare by content, not by reference.
        /// </summary>
        byte[] RowVersion {get;}
        long OrderID {get;}
        /// <summary>
        /// ShipmentType is the raw int while ShipmentTypeCode is typed as
        /// RenvaTia.Shipping.ShipmentTypeCode; the interface does not say how the two stay in step.
        /// </summary>
        int ShipmentType {get;}
        RenvaTia.Shipping.ShipmentTypeCode ShipmentTypeCode {get;}
        double ContentWeight {get;}
        double TotalWeight {get;}
        /// <summary>
        /// Processed is a plain bool with nullable ProcessedDate, ProcessedUserID and
        /// ProcessedComputerID; Voided has the same shape, so a true flag does not guarantee its
        /// details have values.
        /// </summary>
        bool Processed {get;}
        System.Nullable<DateTime> ProcessedDate {get;}
        System.Nullable<long> ProcessedUserID {get;}
        System.Nullable<long> ProcessedComputerID {get;}
        DateTime ShipDate {get;}
        decimal ShipmentCost {get;}
        bool Voided {get;}
        System.Nullable<DateTime> VoidedDate {get;}
        System.Nullable<long> VoidedUserID {get;}
        System.Nullable<long> VoidedComputerID {get;}
        string TrackingNumber {get;}
        bool CustomsGenerated {get;}
        decimal CustomsValue {get;}
        /// <summary>
        /// RequestedLabelFormat is an int while ActualLabelFormat is nullable, so the actual format
        /// can be absent.
        /// </summary>
        int RequestedLabelFormat {get;}
        System.Nullable<int> ActualLabelFormat {get;}
        /// <summary>
        /// The Ship block has no ShipFax or ShipWebsite, unlike IOrderEntity's ship address; the
        /// Origin block further down does carry fax and website.
        /// </summary>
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
        string ShipEmail {get;}
        int ShipAddressValidationSuggestionCount {get;}
        int ShipAddressValidationStatus {get;}
        string ShipAddressValidationError {get;}
        int ShipResidentialStatus {get;}
        int ShipPOBox {get;}
        int ShipUSTerritory {get;}
        int ShipMilitaryAddress {get;}
        int ResidentialDetermination {get;}
        bool ResidentialResult {get;}
        /// <summary>
        /// OriginOriginID is a long, separate from the origin address fields that follow.
        /// </summary>
        long OriginOriginID {get;}
        string OriginFirstName {get;}
        string OriginMiddleName {get;}
        string OriginLastName {get;}
        string OriginCompany {get;}
        string OriginStreet1 {get;}
        string OriginStreet2 {get;}
        string OriginStreet3 {get;}
        string OriginCity {get;}
        string OriginStateProvCode {get;}
        string OriginPostalCode {get;}
        string OriginCountryCode {get;}
        string OriginPhone {get;}
        string OriginFax {get;}
        string OriginEmail {get;}
        string OriginWebsite {get;}
        bool ReturnShipment {get;}
        bool Insurance {get;}
        int InsuranceProvider {get;}
        int ShipNameParseStatus {get;}
        string ShipUnparsedName {get;}
        int OriginNameParseStatus {get;}
        string OriginUnparsedName {get;}
        /// <summary>
        /// BestRateEvents is a single byte.
        /// </summary>
        byte BestRateEvents {get;}
        int ShipSenseStatus {get;}
        string ShipSenseChangeSets {get;}
        /// <summary>
        /// ShipSenseEntry is raw bytes, while ShipSenseChangeSets is a string.
        /// </summary>
        byte[] ShipSenseEntry {get;}
        string OnlineShipmentID {get;}
        int BilledType {get;}
        double BilledWeight {get;}
        /// <summary>
        /// Nullable enum, so a shipment can hold no UI mode.
        /// </summary>
        System.Nullable<RenvaTia.Settings.UIMode> ProcessedWithUiMode {get;}
        bool IncludeReturn {get;}
        bool ApplyReturnProfile {get;}
        long ReturnProfileID {get;}
        /// <summary>
        /// LoggedShippedToHub and LoggedVoidToHub are nullable bools with three states: true, false
        /// or no value.
        /// </summary>
        System.Nullable<bool> LoggedShippedToHub {get;}
        System.Nullable<bool> LoggedVoidToHub {get;}
        string CarrierAccount {get;}
        System.Nullable<DateTime> TrackingHubTimestamp {get;}
        Selteza.Shared.Enums.TrackingStatus TrackingStatus {get;}
        /// <summary>
        /// EstimatedDeliveryDate and ActualDeliveryDate are nullable and can each be empty.
        /// </summary>
        System.Nullable<DateTime> EstimatedDeliveryDate {get;}
        System.Nullable<DateTime> ActualDeliveryDate {get;}
        string MovementIndicator {get;}

        bool CustomsItemsLoaded {get;}
        /// <summary>
        /// OriginPerson and ShipPerson are typed as Selteza.Shared.Business.AddressEntity, not as
        /// interfaces from this namespace.
        /// </summary>
        Selteza.Shared.Business.AddressEntity OriginPerson {get;}
        Selteza.Shared.Business.AddressEntity ShipPerson {get;}
        RenvaTia.Data.Model.Custom.EntityClasses.ShipmentStatus Status {get;}

        /// <summary>
        /// Each carrier property returns that carrier's shipment interface; IPostalShipmentEntity
        /// and IOnTracShipmentEntity in this set are two of them, both keyed by ShipmentID.
        /// </summary>
        IAmazonSFPShipmentEntity AmazonSFP {get;}
        IAmazonSWAShipmentEntity AmazonSWA {get;}
        IAsendiaShipmentEntity Asendia {get;}
        IBestRateShipmentEntity BestRate {get;}
        IDhlEcommerceShipmentEntity DhlEcommerce {get;}
        IDhlExpressShipmentEntity DhlExpress {get;}
        IFedExShipmentEntity FedEx {get;}
        IInsurancePolicyEntity InsurancePolicy {get;}
        IIParcelShipmentEntity IParcel {get;}
        IOnTracShipmentEntity OnTrac {get;}
        IOtherShipmentEntity Other {get;}
        IPostalShipmentEntity Postal {get;}
        IUpsShipmentEntity Ups {get;}
        /// <summary>
        /// Order navigates to an IOrderEntity, next to the scalar OrderID declared above.
        /// </summary>
        IOrderEntity Order {get;}
        /// <summary>
        /// CustomsItems, ReturnItems and ValidatedAddress are sequences of read-only interfaces;
        /// each IShipmentCustomsItemEntity links back through its own Shipment property.
        /// </summary>
        IEnumerable<IShipmentCustomsItemEntity> CustomsItems {get;}
        IEnumerable<IShipmentReturnItemEntity> ReturnItems {get;}
        IEnumerable<IValidatedAddressEntity> ValidatedAddress {get;}

        IShipmentEntity AsReadOnly();

        IShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
