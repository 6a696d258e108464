using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ShipmentCustomsItemEntity</summary>
	public class ShipmentCustomsItemFields
	{
		/// <summary>Creates a new ShipmentCustomsItemEntity.ShipmentCustomsItemID field instance</summary>
		public static EntityField2 ShipmentCustomsItemID { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.ShipmentCustomsItemID);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.ShipmentID field instance</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.ShipmentID);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.Description);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.Quantity field instance</summary>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.Quantity);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.Weight field instance</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.Weight);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.UnitValue field instance</summary>
		public static EntityField2 UnitValue { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.UnitValue);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.CountryOfOrigin field instance</summary>
		public static EntityField2 CountryOfOrigin { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.CountryOfOrigin);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.HarmonizedCode field instance</summary>
		public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.HarmonizedCode);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.NumberOfPieces field instance</summary>
		public static EntityField2 NumberOfPieces { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.NumberOfPieces);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.UnitPriceAmount field instance</summary>
		public static EntityField2 UnitPriceAmount { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.UnitPriceAmount);}}
		/// <summary>Creates a new ShipmentCustomsItemEntity.SKU field instance</summary>
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(ShipmentCustomsItemFieldIndex.SKU);}}
	}



	/// <summary>Field Creation Class for entity ShipmentReturnItemEntity</summary>
	public class ShipmentReturnItemFields
	{
		/// <summary>Creates a new ShipmentReturnItemEntity.ShipmentReturnItemID field instance</summary>
		public static EntityField2 ShipmentReturnItemID { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.ShipmentReturnItemID);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.ShipmentID field instance</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.ShipmentID);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.Name);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.Quantity field instance</summary>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.Quantity);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.Weight field instance</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.Weight);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.Notes field instance</summary>
		public static EntityField2 Notes { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.Notes);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.SKU field instance</summary>
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.SKU);}}
		/// <summary>Creates a new ShipmentReturnItemEntity.Code field instance</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(ShipmentReturnItemFieldIndex.Code);}}
	}



	/// <summary>Field Creation Class for entity ShippingDefaultsRuleEntity</summary>
	public class ShippingDefaultsRuleFields
	{
		/// <summary>Creates a new ShippingDefaultsRuleEntity.ShippingDefaultsRuleID field instance</summary>
		public static EntityField2 ShippingDefaultsRuleID { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.ShippingDefaultsRuleID);}}
		/// <summary>Creates a new ShippingDefaultsRuleEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShippingDefaultsRuleEntity.ShipmentType field instance</summary>
		public static EntityField2 ShipmentType { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.ShipmentType);}}
		/// <summary>Creates a new ShippingDefaultsRuleEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.FilterNodeID);}}
		/// <summary>Creates a new ShippingDefaultsRuleEntity.ShippingProfileID field instance</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.ShippingProfileID);}}
		/// <summary>Creates a new ShippingDefaultsRuleEntity.Position field instance</summary>
		public static EntityField2 Position { get { return (EntityField2)EntityFieldFactory.Create(ShippingDefaultsRuleFieldIndex.Position);}}
	}



	/// <summary>Field Creation Class for entity ShippingOriginEntity</summary>
	public class ShippingOriginFields
	{
		/// <summary>Creates a new ShippingOriginEntity.ShippingOriginID field instance</summary>
		public static EntityField2 ShippingOriginID { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.ShippingOriginID);}}
		/// <summary>Creates a new ShippingOriginEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShippingOriginEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Description);}}
		/// <summary>Creates a new ShippingOriginEntity.FirstName field instance</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.FirstName);}}
		/// <summary>Creates a new ShippingOriginEntity.MiddleName field instance</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.MiddleName);}}
		/// <summary>Creates a new ShippingOriginEntity.LastName field instance</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.LastName);}}
		/// <summary>Creates a new ShippingOriginEntity.Company field instance</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Company);}}
		/// <summary>Creates a new ShippingOriginEntity.Street1 field instance</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Street1);}}
		/// <summary>Creates a new ShippingOriginEntity.Street2 field instance</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Street2);}}
		/// <summary>Creates a new ShippingOriginEntity.Street3 field instance</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Street3);}}
		/// <summary>Creates a new ShippingOriginEntity.City field instance</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.City);}}
		/// <summary>Creates a new ShippingOriginEntity.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.StateProvCode);}}
		/// <summary>Creates a new ShippingOriginEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.PostalCode);}}
		/// <summary>Creates a new ShippingOriginEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.CountryCode);}}
		/// <summary>Creates a new ShippingOriginEntity.Phone field instance</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Phone);}}
		/// <summary>Creates a new ShippingOriginEntity.Fax field instance</summary>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Fax);}}
		/// <summary>Creates a new ShippingOriginEntity.Email field instance</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Email);}}
		/// <summary>Creates a new ShippingOriginEntity.Website field instance</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(ShippingOriginFieldIndex.Website);}}
	}



	/// <summary>Field Creation Class for entity ShippingPrintOutputEntity</summary>
	public class ShippingPrintOutputFields
	{
		/// <summary>Creates a new ShippingPrintOutputEntity.ShippingPrintOutputID field instance</summary>
		public static EntityField2 ShippingPrintOutputID { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputFieldIndex.ShippingPrintOutputID);}}
		/// <summary>Creates a new ShippingPrintOutputEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShippingPrintOutputEntity.ShipmentType field instance</summary>
		public static EntityField2 ShipmentType { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputFieldIndex.ShipmentType);}}
		/// <summary>Creates a new ShippingPrintOutputEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputFieldIndex.Name);}}
	}



	/// <summary>Field Creation Class for entity ShippingPrintOutputRuleEntity</summary>
	public class ShippingPrintOutputRuleFields
	{
		/// <summary>Creates a new ShippingPrintOutputRuleEntity.ShippingPrintOutputRuleID field instance</summary>
		public static EntityField2 ShippingPrintOutputRuleID { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputRuleID);}}
		/// <summary>Creates a new ShippingPrintOutputRuleEntity.ShippingPrintOutputID field instance</summary>
		public static EntityField2 ShippingPrintOutputID { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputRuleFieldIndex.ShippingPrintOutputID);}}
		/// <summary>Creates a new ShippingPrintOutputRuleEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputRuleFieldIndex.FilterNodeID);}}
		/// <summary>Creates a new ShippingPrintOutputRuleEntity.TemplateID field instance</summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(ShippingPrintOutputRuleFieldIndex.TemplateID);}}
	}



	/// <summary>Field Creation Class for entity ShippingProfileEntity</summary>
	public class ShippingProfileFields
	{
		/// <summary>Creates a new ShippingProfileEntity.ShippingProfileID field instance</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ShippingProfileID);}}
		/// <summary>Creates a new ShippingProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShippingProfileEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.Name);}}
		/// <summary>Creates a new ShippingProfileEntity.ShipmentType field instance</summary>
		public static EntityField2 ShipmentType { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ShipmentType);}}
		/// <summary>Creates a new ShippingProfileEntity.ShipmentTypePrimary field instance</summary>
		public static EntityField2 ShipmentTypePrimary { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ShipmentTypePrimary);}}
		/// <summary>Creates a new ShippingProfileEntity.OriginID field instance</summary>
		public static EntityField2 OriginID { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.OriginID);}}
		/// <summary>Creates a new ShippingProfileEntity.Insurance field instance</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.Insurance);}}
		/// <summary>Creates a new ShippingProfileEntity.InsuranceInitialValueSource field instance</summary>
		public static EntityField2 InsuranceInitialValueSource { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.InsuranceInitialValueSource);}}
		/// <summary>Creates a new ShippingProfileEntity.InsuranceInitialValueAmount field instance</summary>
		public static EntityField2 InsuranceInitialValueAmount { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.InsuranceInitialValueAmount);}}
		/// <summary>Creates a new ShippingProfileEntity.ReturnShipment field instance</summary>
		public static EntityField2 ReturnShipment { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ReturnShipment);}}
		/// <summary>Creates a new ShippingProfileEntity.RequestedLabelFormat field instance</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.RequestedLabelFormat);}}
		/// <summary>Creates a new ShippingProfileEntity.IncludeReturn field instance</summary>
		public static EntityField2 IncludeReturn { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.IncludeReturn);}}
		/// <summary>Creates a new ShippingProfileEntity.ApplyReturnProfile field instance</summary>
		public static EntityField2 ApplyReturnProfile { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ApplyReturnProfile);}}
		/// <summary>Creates a new ShippingProfileEntity.ReturnProfileID field instance</summary>
		public static EntityField2 ReturnProfileID { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.ReturnProfileID);}}
		/// <summary>Creates a new ShippingProfileEntity.MovementIndicator field instance</summary>
		public static EntityField2 MovementIndicator { get { return (EntityField2)EntityFieldFactory.Create(ShippingProfileFieldIndex.MovementIndicator);}}
	}


	/// <summary>Field Creation Class for entity ShippingProviderRuleEntity</summary>
	public class ShippingProviderRuleFields
	{
		/// <summary>Creates a new ShippingProviderRuleEntity.ShippingProviderRuleID field instance</summary>
		public static EntityField2 ShippingProviderRuleID { get { return (EntityField2)EntityFieldFactory.Create(ShippingProviderRuleFieldIndex.ShippingProviderRuleID);}}
		/// <summary>Creates a new ShippingProviderRuleEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShippingProviderRuleFieldIndex.RowVersion);}}
		/// <summary>Creates a new ShippingProviderRuleEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(ShippingProviderRuleFieldIndex.FilterNodeID);}}
		/// <summary>Creates a new ShippingProviderRuleEntity.ShipmentType field instance</summary>
		public static EntityField2 ShipmentType { get { return (EntityField2)EntityFieldFactory.Create(ShippingProviderRuleFieldIndex.ShipmentType);}}
	}


}
