/*
 * Get-only view of one FedEx package in a shipment: weight and dimensions, insurance and declared
 * value, tracking number, priority alert, dry ice and alcohol flags, dangerous goods and hazardous
 * material details, and battery and freight packaging. The three Battery properties and
 * FreightPackaging use FedEx enum types rather than raw ints, while the other coded fields stay
 * int. AsReadOnly returns the same interface.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExPackageEntity
    {
        long FedExPackageID {get;}
        long ShipmentID {get;}
        double Weight {get;}
        /// <summary>
        /// DimsProfileID is a plain long, and the dimension values next to it are separate doubles
        /// with their own DimsAddWeight flag.
        /// </summary>
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        bool DimsAddWeight {get;}
        int SkidPieces {get;}
        bool Insurance {get;}
        /// <summary>
        /// Insurance is a flag, with InsuranceValue and InsurancePennyOne as separate values;
        /// DeclaredValue is a distinct decimal.
        /// </summary>
        decimal InsuranceValue {get;}
        bool InsurancePennyOne {get;}
        decimal DeclaredValue {get;}
        string TrackingNumber {get;}
        bool PriorityAlert {get;}
        int PriorityAlertEnhancementType {get;}
        string PriorityAlertDetailContent {get;}
        double DryIceWeight {get;}
        bool ContainsAlcohol {get;}
        /// <summary>
        /// DangerousGoodsEnabled heads the dangerous-goods group, and the type, accessibility,
        /// contact and packaging values after it are separate properties.
        /// </summary>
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
        RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterial {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking {get;}
        RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubtype {get;}
        RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPackaging {get;}
        int FreightPieces {get;}
        string DangerousGoodsAuthorization {get;}

        IFedExPackageEntity AsReadOnly();

        IFedExPackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
