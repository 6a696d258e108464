/*
 * Read-only view of the shipping settings: which shipment types are activated, configured or
 * excluded, the default type, per-carrier insurance and thermal document options, credentials, and
 * feature switches and limits. Several settings are held as text (Json, Xml or internal lists),
 * and for some of them a typed form sits beside the text. AsReadOnly returns the same interface
 * type, with an overload that also takes an object map.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShippingSettingsEntity
    {
        bool ShippingSettingsID {get;}
        /// <summary>
        /// The three Internal* strings pair by name with the ActivatedTypes, ConfiguredTypes and
        /// ExcludedTypes sequences below; nothing here defines how the string and sequence forms
        /// relate, so check the implementing class before writing one form and reading the other.
        /// </summary>
        string InternalActivated {get;}
        string InternalConfigured {get;}
        string InternalExcluded {get;}
        IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ActivatedTypes {get;}
        IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ConfiguredTypes {get;}
        IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ExcludedTypes {get;}
        int DefaultType {get;}
        /// <summary>
        /// BlankPhoneOption is an int selector paired with BlankPhoneNumber; the meaning of each
        /// value is not defined in this contract.
        /// </summary>
        int BlankPhoneOption {get;}
        string BlankPhoneNumber {get;}
        string InsurancePolicy {get;}
        System.Nullable<DateTime> InsuranceLastAgreed {get;}
        string FedExUsername {get;}
        string FedExPassword {get;}
        bool FedExMaskAccount {get;}
        bool FedExThermalDocTab {get;}
        int FedExThermalDocTabType {get;}
        int FedExInsuranceProvider {get;}
        bool FedExInsurancePennyOne {get;}
        string UpsAccessKey {get;}
        int UpsInsuranceProvider {get;}
        bool UpsInsurancePennyOne {get;}
        bool EndiciaCustomsCertify {get;}
        string EndiciaCustomsSigner {get;}
        bool EndiciaThermalDocTab {get;}
        int EndiciaThermalDocTabType {get;}
        bool EndiciaAutomaticExpress1 {get;}
        long EndiciaAutomaticExpress1Account {get;}
        int EndiciaInsuranceProvider {get;}
        bool WorldShipLaunch {get;}
        bool UspsAutomaticExpress1 {get;}
        long UspsAutomaticExpress1Account {get;}
        int UspsInsuranceProvider {get;}
        bool Express1EndiciaCustomsCertify {get;}
        string Express1EndiciaCustomsSigner {get;}
        bool Express1EndiciaThermalDocTab {get;}
        int Express1EndiciaThermalDocTabType {get;}
        bool Express1EndiciaSingleSource {get;}
        int OnTracInsuranceProvider {get;}
        bool OnTracInsurancePennyOne {get;}
        int IParcelInsuranceProvider {get;}
        bool IParcelInsurancePennyOne {get;}
        bool Express1UspsSingleSource {get;}
        bool UpsMailInnovationsEnabled {get;}
        bool WorldShipMailInnovationsEnabled {get;}
        /// <summary>
        /// Unlike the three lists above, the best-rate exclusions exist only in string form, with
        /// no typed ShipmentTypeCode sequence.
        /// </summary>
        string InternalBestRateExcludedShipmentTypes {get;}
        bool ShipSenseEnabled {get;}
        string ShipSenseUniquenessXml {get;}
        /// <summary>
        /// Both ShipSense shipment IDs are non-nullable longs, so a position that has not been set
        /// must still be represented by some value, never by null.
        /// </summary>
        long ShipSenseProcessedShipmentID {get;}
        long ShipSenseEndShipmentID {get;}
        bool AutoCreateShipments {get;}
        bool FedExFimsEnabled {get;}
        string FedExFimsUsername {get;}
        string FedExFimsPassword {get;}
        int ShipmentEditLimit {get;}
        int ShipmentsLoaderEnsureFiltersLoadedTimeout {get;}
        string DalvaVelApiKey {get;}
        string ShipmentDateCutoffJson {get;}
        string OrderLookupFieldLayout {get;}
        bool UpsAllowNoDims {get;}
        string DalvaVelAccountID {get;}
        int DhlEcommerceInsuranceProvider {get;}
        bool DhlEcommerceInsurancePennyOne {get;}

        IShippingSettingsEntity AsReadOnly();

        IShippingSettingsEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
