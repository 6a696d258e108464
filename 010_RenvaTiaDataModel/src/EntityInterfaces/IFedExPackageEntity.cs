using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExPackageEntity
    {
        long FedExPackageID {get;}
        long ShipmentID {get;}
        double Weight {get;}
        int DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        bool DimsWeight {get;}
        bool DimsAddWeight {get;}
        int SkidPieces {get;}
        bool Insurance {get;}
        double InsuranceValue {get;}
        double InsurancePennyOne {get;}
        double DeclaredValue {get;}
        string TrackingNumber {get;}
        bool PriorityAlert {get;}
        int PriorityAlertEnhancementType {get;}
        string PriorityAlertDetailContent {get;}
        long DryIceWeight {get;}
        bool ContainsAlcohol {get;}
        bool DangerousGoodsEnabled {get;}
        int DangerousGoodsType {get;}
        int DangerousGoodsAccessibilityType {get;}
        bool DangerousGoodsCargoAircraftOnly {get;}
        string DangerousGoodsEmergencyContactPhone {get;}
        string DangerousGoodsOfferor {get;}
        int DangerousGoodsPackagingCount {get;}
        string HazardousMaterialNumber {get;}
        string HazardousMaterialClass {get;}
        string HazardousMaterialProperName {get;}
        int HazardousMaterialPackingGroup {get;}
        double HazardousMaterialQuantityValue {get;}
        int HazardousMaterialQuanityUnits {get;}
        string HazardousMaterialTechnicalName {get;}
        string SignatoryContactName {get;}
        string SignatoryTitle {get;}
        string SignatoryPlace {get;}
        int AlcoholRecipientType {get;}
        string ContainerType {get;}
        int NumberOfContainers {get;}
        bool PackingDetailsCargoAircraftOnly {get;}
        string PackingDetailsPackingInstructions {get;}
        string BatteryMaterial {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking {get;}
        string BatteryRegulatorySubtype {get;}
        RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPackaging {get;}
        int FreightPieces {get;}
        string DangerousGoodsAuthorization {get;}
        double AdjustedCodAmount {get;}
        double CustomsValue {get;}
        decimal Length {get;}
        bool HasAdditionalHandling {get;}
        decimal Width {get;}
        bool IsOversizePackage {get;}
        int InsuranceCarrier {get;}
        string InsuranceNotes {get;}
        bool DhlMinimumQuote {get;}
        bool DhlExtraServiceNone {get;}
        int OriginalEndingBalance {get;}
        int FedExSelectionType {get;}
        bool BarcodeReturn {get;}
        string StartingNumber {get;}
        string SdrLine1 {get;}
        int SdrDeliveryPreference {get;}
        string ExportFilingSedIDNumber {get;}
        string ExportFilingSedIDType {get;}
        string ExportFilingGovernmentAuthority {get;}
        int ExportFilingTypeOfResidence {get;}
        double DangerousGoodsAccessibilityExpectedWeightValue {get;}
        int DangerousGoodsPackingGroupType {get;}
        string DangerousGoodsPackingDescription {get;}
        string DangerousGoodsTechnicalName {get;}
        string DangerousGoodsHazardLabelText {get;}
        string DangerousGoodsReportableQuantityText {get;}
        int DangerousGoodsVariation {get;}
        string DangerousGoodsEmergencyContactName {get;}
        int DangerousGoodsPackagingCounts {get;}
        bool DangerousGoodsShippingDocumentsRequired {get;}
        string DangerousGoodsShippingDocumentsIssuedBy {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterialType {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPackingType {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubType {get;}
        RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPhysicalPackaging {get;}
        int DangerousGoodsExportDanglingAccessibilityIndividualPackageCount {get;}
        string DangerousGoodsCargoAircraftEmergencyContactPhone {get;}

        IFedExPackageEntity AsReadOnly();

        IFedExPackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
