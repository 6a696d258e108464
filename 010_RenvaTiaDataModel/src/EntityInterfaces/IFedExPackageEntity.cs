using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExPackageEntity
    {
        long FedExPackageID {get;}
        long ShipmentID {get;}
        string Weight {get;}
        int DimsProfileID {get;}
        string DimsLength {get;}
        string DimsWidth {get;}
        double DimsHeight {get;}
        bool DimsWeight {get;}
        bool DimsAddWeight {get;}
        string SkidPieces {get;}
        string Insurance {get;}
        double InsuranceValue {get;}
        double InsurancePennyOne {get;}
        double DeclaredValue {get;}
        string TrackingNumber {get;}
        string PriorityAlert {get;}
        string PriorityAlertEnhancementType {get;}
        string PriorityAlertDetailContent {get;}
        long DryIceWeight {get;}
        string ContainsAlcohol {get;}
        string DangerousGoodsEnabled {get;}
        string DangerousGoodsType {get;}
        string DangerousGoodsAccessibilityType {get;}
        string DangerousGoodsCargoAircraftOnly {get;}
        string DangerousGoodsEmergencyContactPhone {get;}
        string DangerousGoodsOfferor {get;}
        string DangerousGoodsPackagingCount {get;}
        string HazardousMaterialNumber {get;}
        string HazardousMaterialClass {get;}
        string HazardousMaterialProperName {get;}
        string HazardousMaterialPackingGroup {get;}
        string HazardousMaterialQuantityValue {get;}
        string HazardousMaterialQuanityUnits {get;}
        string HazardousMaterialTechnicalName {get;}
        string SignatoryContactName {get;}
        string SignatoryTitle {get;}
        string SignatoryPlace {get;}
        string AlcoholRecipientType {get;}
        string ContainerType {get;}
        string NumberOfContainers {get;}
        string PackingDetailsCargoAircraftOnly {get;}
        string PackingDetailsPackingInstructions {get;}
        string BatteryMaterial {get;}
        string BatteryPacking {get;}
        string BatteryRegulatorySubtype {get;}
        string FreightPackaging {get;}
        string FreightPieces {get;}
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
