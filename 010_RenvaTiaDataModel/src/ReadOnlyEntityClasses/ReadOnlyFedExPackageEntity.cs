/*
 * Freezes one FedEx package of a shipment. Weight and dimensions, insurance and declared value,
 * priority alert, dry ice, alcohol, dangerous goods, hazardous material, battery and freight
 * values are all read once from an IFedExPackageEntity source. Each lands in a get-only property,
 * so the copy cannot drift from the values seen at construction. ShipmentID ties the package to
 * its shipment by ID only; no shipment object is copied.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExPackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExPackageEntity : IFedExPackageEntity
	{
		/// <summary>
		/// The source and map must be non-null. The map receives one entry for this package, and no
		/// related entities are converted.
		/// </summary>
		internal protected ReadOnlyFedExPackageEntity(IFedExPackageEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FedExPackageID = source.FedExPackageID;
			ShipmentID = source.ShipmentID;
			// Weight and the Dims values are doubles copied as they are. DimsAddWeight is only a
			// flag, and no weight is added or combined here.
			Weight = source.Weight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			SkidPieces = source.SkidPieces;
			// The monetary values are decimals taken unchanged. Insurance and InsurancePennyOne
			// are separate flags copied alongside InsuranceValue, with no check between them.
			Insurance = source.Insurance;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			DeclaredValue = source.DeclaredValue;
			TrackingNumber = source.TrackingNumber;
			PriorityAlert = source.PriorityAlert;
			PriorityAlertEnhancementType = source.PriorityAlertEnhancementType;
			PriorityAlertDetailContent = source.PriorityAlertDetailContent;
			DryIceWeight = source.DryIceWeight;
			ContainsAlcohol = source.ContainsAlcohol;
			// The dangerous-goods, hazardous-material and signatory fields are copied whether or
			// not DangerousGoodsEnabled is set. A package with that flag off can therefore still
			// carry the values the source held.
			DangerousGoodsEnabled = source.DangerousGoodsEnabled;
			DangerousGoodsType = source.DangerousGoodsType;
			DangerousGoodsAccessibilityType = source.DangerousGoodsAccessibilityType;
			DangerousGoodsCargoAircraftOnly = source.DangerousGoodsCargoAircraftOnly;
			DangerousGoodsEmergencyContactPhone = source.DangerousGoodsEmergencyContactPhone;
			DangerousGoodsOfferor = source.DangerousGoodsOfferor;
			DangerousGoodsPackagingCount = source.DangerousGoodsPackagingCount;
			HazardousMaterialNumber = source.HazardousMaterialNumber;
			HazardousMaterialClass = source.HazardousMaterialClass;
			HazardousMaterialProperName = source.HazardousMaterialProperName;
			HazardousMaterialPackingGroup = source.HazardousMaterialPackingGroup;
			HazardousMaterialQuantityValue = source.HazardousMaterialQuantityValue;
			HazardousMaterialQuanityUnits = source.HazardousMaterialQuanityUnits;
			HazardousMaterialTechnicalName = source.HazardousMaterialTechnicalName;
			SignatoryContactName = source.SignatoryContactName;
			SignatoryTitle = source.SignatoryTitle;
			SignatoryPlace = source.SignatoryPlace;
			AlcoholRecipientType = source.AlcoholRecipientType;
			ContainerType = source.ContainerType;
			NumberOfContainers = source.NumberOfContainers;
			PackingDetailsCargoAircraftOnly = source.PackingDetailsCargoAircraftOnly;
			PackingDetailsPackingInstructions = source.PackingDetailsPackingInstructions;
			// The battery and freight packaging values are enum types from the FedEx shipping
			// namespace and are copied without conversion.
			BatteryMaterial = source.BatteryMaterial;
			BatteryPacking = source.BatteryPacking;
			BatteryRegulatorySubtype = source.BatteryRegulatorySubtype;
			FreightPackaging = source.FreightPackaging;
			FreightPieces = source.FreightPieces;
			DangerousGoodsAuthorization = source.DangerousGoodsAuthorization;
		}

		public long FedExPackageID { get; }
		public long ShipmentID { get; }
		public double Weight { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		public bool DimsAddWeight { get; }
		public int SkidPieces { get; }
		public bool Insurance { get; }
		public decimal InsuranceValue { get; }
		public bool InsurancePennyOne { get; }
		public decimal DeclaredValue { get; }
		public string TrackingNumber { get; }
		public bool PriorityAlert { get; }
		public int PriorityAlertEnhancementType { get; }
		public string PriorityAlertDetailContent { get; }
		public double DryIceWeight { get; }
		public bool ContainsAlcohol { get; }
		public bool DangerousGoodsEnabled { get; }
		public int DangerousGoodsType { get; }
		public int DangerousGoodsAccessibilityType { get; }
		public bool DangerousGoodsCargoAircraftOnly { get; }
		public string DangerousGoodsEmergencyContactPhone { get; }
		public string DangerousGoodsOfferor { get; }
		public int DangerousGoodsPackagingCount { get; }
		public string HazardousMaterialNumber { get; }
		public string HazardousMaterialClass { get; }
		public string HazardousMaterialProperName { get; }
		public int HazardousMaterialPackingGroup { get; }
		public double HazardousMaterialQuantityValue { get; }
		public int HazardousMaterialQuanityUnits { get; }
		public string HazardousMaterialTechnicalName { get; }
		public string SignatoryContactName { get; }
		public string SignatoryTitle { get; }
		public string SignatoryPlace { get; }
		public int AlcoholRecipientType { get; }
		public string ContainerType { get; }
		public int NumberOfContainers { get; }
		public bool PackingDetailsCargoAircraftOnly { get; }
		public string PackingDetailsPackingInstructions { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterial { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubtype { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPackaging { get; }
		public int FreightPieces { get; }
		public string DangerousGoodsAuthorization { get; }

		/// <summary>
		/// Both overloads return this instance; the map is ignored.
		/// </summary>
		public IFedExPackageEntity AsReadOnly() => this;
		public IFedExPackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
