using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProvider. Is used by all entities and resultsets to get the IFieldInfo objects.</summary>
	internal partial class FieldInfoProviderSingleton : FieldInfoProviderBase
	{
		/// <summary>Builds the elements of DhlExpressPackageEntity</summary>
		private void InitElementInfosForDhlExpressPackageEntity()
		{
			AddFieldIndexEnumForElementName(typeof(DhlExpressPackageFieldIndex), EntityType.DhlExpressPackageEntity.ToString());
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DhlExpressPackageID).ToString(), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);	// DhlExpressPackageID of type System.Int64 with generation type:Identity
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DhlExpressShipmentID).ToString(), typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);	// DhlExpressShipmentID of type System.Int64 with generation type:KeyDonorFetchedForInserts
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.Length).ToString(), typeof(System.Double), false, false, false, false, 2, 0, 0, 38);	// Length of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.Width).ToString(), typeof(System.Int64), false, false, false, false, 3, 0, 0, 19);	// Width of type System.Int64 with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.Height).ToString(), typeof(System.Double), false, false, false, false, 4, 0, 0, 38);	// Height of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.AdditionalWeight).ToString(), typeof(System.Double), false, false, false, false, 5, 0, 0, 38);	// AdditionalWeight of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DeclaredValue).ToString(), typeof(System.Double), false, false, false, false, 6, 0, 0, 38);	// DeclaredValue of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.InsuranceSelected).ToString(), typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);	// InsuranceSelected of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.InsuranceValue).ToString(), typeof(System.Double), false, false, false, false, 8, 0, 0, 38);	// InsuranceValue of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DryIceWeight).ToString(), typeof(System.String), false, false, false, false, 9, 50, 0, 0);	// DryIceWeight of type System.String with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DryIceEnabled).ToString(), typeof(System.Boolean), false, false, false, false, 10, 0, 0, 0);	// DryIceEnabled of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressPackageEntity.ToString(), ((int)DhlExpressPackageFieldIndex.DryIceTotalWeight).ToString(), typeof(System.Decimal), false, false, false, false, 11, 0, 4, 19);	// DryIceTotalWeight of type System.Decimal with generation type:None
		}
		
		/// <summary>Builds the elements of DhlExpressProfileEntity</summary>
		private void InitElementInfosForDhlExpressProfileEntity()
		{
			AddFieldIndexEnumForElementName(typeof(DhlExpressProfileFieldIndex), EntityType.DhlExpressProfileEntity.ToString());
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DhlExpressProfileID).ToString(), typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);	// DhlExpressProfileID of type System.Int64 with generation type:Identity
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.ProfileID).ToString(), typeof(System.Nullable<System.Int64>), false, false, false, true, 1, 0, 0, 19);	// ProfileID of type System.Nullable`1[System.Int64] with generation type:KeyDonorFetchedForInserts
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.ServiceType).ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, 2, 0, 0, 10);	// ServiceType of type System.Nullable`1[System.Int32] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DryIce).ToString(), typeof(System.Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);	// DryIce of type System.Nullable`1[System.Boolean] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.SaturdayDelivery).ToString(), typeof(System.Nullable<System.Boolean>), false, false, false, true, 4, 0, 0, 0);	// SaturdayDelivery of type System.Nullable`1[System.Boolean] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.NonMachinable).ToString(), typeof(System.Nullable<System.Boolean>), false, false, false, true, 5, 0, 0, 0);	// NonMachinable of type System.Nullable`1[System.Boolean] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DimsAddWeight).ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);	// DimsAddWeight of type System.Nullable`1[System.Int32] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DimsWeight).ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, 7, 0, 0, 10);	// DimsWeight of type System.Nullable`1[System.Int32] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DryIceEnabled).ToString(), typeof(System.Nullable<System.Boolean>), false, false, false, true, 8, 0, 0, 0);	// DryIceEnabled of type System.Nullable`1[System.Boolean] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DryIceWeight).ToString(), typeof(System.String), false, false, false, true, 9, 25, 0, 0);	// DryIceWeight of type System.String with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DryIceRegulationSet).ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, 10, 0, 0, 10);	// DryIceRegulationSet of type System.Nullable`1[System.Int32] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressProfileEntity.ToString(), ((int)DhlExpressProfileFieldIndex.DryIceWeightUnitOfMeasure).ToString(), typeof(System.String), false, false, false, true, 11, 2, 0, 0);	// DryIceWeightUnitOfMeasure of type System.String with generation type:None
		}
		
		/// <summary>Builds the elements of DhlExpressShipmentEntity</summary>
		private void InitElementInfosForDhlExpressShipmentEntity()
		{
			AddFieldIndexEnumForElementName(typeof(DhlExpressShipmentFieldIndex), EntityType.DhlExpressShipmentEntity.ToString());
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DhlExpressShipmentID).ToString(), typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);	// DhlExpressShipmentID of type System.Int64 with generation type:Identity
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.ShipmentID).ToString(), typeof(System.Int64), false, false, false, false, 1, 0, 0, 19);	// ShipmentID of type System.Int64 with generation type:KeyDonorFetchedForInserts
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.ServiceType).ToString(), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);	// ServiceType of type System.Int32 with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DropoffType).ToString(), typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);	// DropoffType of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.NonMachinable).ToString(), typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);	// NonMachinable of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.SaturdayDelivery).ToString(), typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);	// SaturdayDelivery of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DimsAddWeight).ToString(), typeof(System.Int32), false, false, false, false, 6, 0, 0, 10);	// DimsAddWeight of type System.Int32 with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DimsWeight).ToString(), typeof(System.Int32), false, false, false, false, 7, 0, 0, 10);	// DimsWeight of type System.Int32 with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DryIceEnabled).ToString(), typeof(System.Int32), false, false, false, false, 8, 0, 0, 10);	// DryIceEnabled of type System.Int32 with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DryIceWeight).ToString(), typeof(System.String), false, false, false, true, 9, 50, 0, 0);	// DryIceWeight of type System.String with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.ReturnShipmentGroupId).ToString(), typeof(System.Nullable<System.Guid>), false, false, false, true, 10, 0, 0, 0);	// ReturnShipmentGroupId of type System.Nullable`1[System.Guid] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DhlAccount).ToString(), typeof(System.Nullable<System.Guid>), false, false, false, true, 11, 0, 0, 0);	// DhlAccount of type System.Nullable`1[System.Guid] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.RequestedLabelFormat).ToString(), typeof(System.Boolean), false, false, false, false, 12, 0, 0, 0);	// RequestedLabelFormat of type System.Boolean with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DryIceRegulationSet).ToString(), typeof(System.String), false, false, false, true, 13, 25, 0, 0);	// DryIceRegulationSet of type System.String with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DryIceRegulationSetOptionVariable0).ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, 14, 0, 0, 10);	// DryIceRegulationSetOptionVariable0 of type System.Nullable`1[System.Int32] with generation type:None
			AddElementFieldInfo(EntityType.DhlExpressShipmentEntity.ToString(), ((int)DhlExpressShipmentFieldIndex.DryIceWeightUnitOfMeasure).ToString(), typeof(System.String), false, false, false, true, 15, 2, 0, 0);	// DryIceWeightUnitOfMeasure of type System.String with generation type:None
		}
		
		/// <summary>Builds the elements of DimensionsProfileEntity</summary>
		private void InitElementInfosForDimensionsProfileEntity()
		{
			AddFieldIndexEnumForElementName(typeof(DimensionsProfileFieldIndex), EntityType.DimensionsProfileEntity.ToString());
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.DimensionsProfileID).ToString(), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);	// DimensionsProfileID of type System.Int64 with generation type:Identity
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.Name).ToString(), typeof(System.String), false, false, false, false, 1, 50, 0, 0);	// Name of type System.String with generation type:None
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.Length).ToString(), typeof(System.Double), false, false, false, false, 2, 0, 0, 38);	// Length of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.Width).ToString(), typeof(System.Double), false, false, false, false, 3, 0, 0, 38);	// Width of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.Height).ToString(), typeof(System.Double), false, false, false, false, 4, 0, 0, 38);	// Height of type System.Double with generation type:None
			AddElementFieldInfo(EntityType.DimensionsProfileEntity.ToString(), ((int)DimensionsProfileFieldIndex.AdditionalWeight).ToString(), typeof(System.Double), false, false, false, false, 5, 0, 0, 38);	// AdditionalWeight of type System.Double with generation type:None
		}
		
	}
	
	
}
