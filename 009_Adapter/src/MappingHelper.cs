/*
 * Registers how six entities and their fields map to database tables and columns, through the
 * registration methods of the LLBLGen Pro PersistenceInfoProviderBase. Each private Init method
 * first declares the element with its table name and field count through AddElementMapping. It
 * then declares each field in turn through AddElementFieldMapping. Each field call passes the
 * column name, nullability, database type code, length, scale, precision, identity flag, sequence
 * name, type converter, .NET type and field index. In each method the field indexes run from zero
 * to one less than the declared count, so the count and the field calls must be changed together.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
/// <summary>
/// Class which is used to centralize the field mapping initialization of FieldPersistenceInfo objects.
/// </summary>
internal partial class MappingHelper : PersistenceInfoProviderBase
{
    /// <summary> Initializes the mappings of ShippingProfileCustomsItem.</summary>
	private void InitShippingProfileCustomsItemCollectionMappings()
	{
		// The final argument, 3, is the field count; it matches the three field calls below,
		// indexed 0, 1 and 2.
		AddElementMapping("ShippingProfileCustomsItem", @"", @"", @"ShippingProfileCustomsItem", 3);
		// After the nullable flag come the type code, maximum length, scale and precision;
		// precision 19 is the digit count of Int64.MaxValue (9223372036854775807), and the last
		// argument is the field's position within the element.
		AddElementFieldMapping("ShippingProfileCustomsItem", "ShippingProfileID", "ShippingProfileID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
		AddElementFieldMapping("ShippingProfileCustomsItem", "ShippingProfileCustomsItemID", "ShippingProfileCustomsItemID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
		// The length is passed as Int32.MaxValue (2147483647) instead of a fixed width such as the
		// 50, 80, 100 or 255 used by the other string columns in this file.
		AddElementFieldMapping("ShippingProfileCustomsItem", "Description", "Description", false, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 2);
	}
	
	/// <summary> Initializes the mappings of ShippingProfileItemizedCarrierDetails.</summary>
	private void InitShippingProfileItemizedCarrierDetailsCollectionMappings()
	{
		AddElementMapping("ShippingProfileItemizedCarrierDetails", @"", @"", @"ShippingProfileItemizedCarrierDetails", 5);
		// This is the only field in this file whose identity flag is true; every other field
		// passes false.
		AddElementFieldMapping("ShippingProfileItemizedCarrierDetails", "ShippingProfileItemizedCarrierDetailsID", "ShippingProfileItemizedCarrierDetailsID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
		AddElementFieldMapping("ShippingProfileItemizedCarrierDetails", "Fields", "Fields", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
		AddElementFieldMapping("ShippingProfileItemizedCarrierDetails", "ShippingProfileID", "ShippingProfileID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
		AddElementFieldMapping("ShippingProfileItemizedCarrierDetails", "CarrierDescription", "CarrierDescription", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
		AddElementFieldMapping("ShippingProfileItemizedCarrierDetails", "ServiceDescription", "ServiceDescription", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
	}
	
	/// <summary> Initializes the mappings of ShippingConfigurableItem.</summary>
	private void InitShippingConfigurableItemCollectionMappings()
	{
		AddElementMapping("ShippingConfigurableItem", @"", @"", @"ShippingConfigurableItem", 3);
		AddElementFieldMapping("ShippingConfigurableItem", "ShippingConfigurableItemID", "ShippingConfigurableItemID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
		// Code and Description here are two of the three fields in this file marked nullable; the
		// third is Settings in CarrierConfigurationShipment.
		AddElementFieldMapping("ShippingConfigurableItem", "Code", "Code", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
		AddElementFieldMapping("ShippingConfigurableItem", "Description", "Description", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
	}
	
	/// <summary> Initializes the mappings of ShippingDefaultsRule.</summary>
	private void InitShippingDefaultsRuleCollectionMappings()
	{
		AddElementMapping("ShippingDefaultsRule", @"", @"", @"ShippingDefaultsRule", 4);
		AddElementFieldMapping("ShippingDefaultsRule", "ShippingDefaultsRuleID", "ShippingDefaultsRuleID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
		AddElementFieldMapping("ShippingDefaultsRule", "Description", "Description", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
		AddElementFieldMapping("ShippingDefaultsRule", "Condition", "Condition", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
		// Decimal with scale 4 and precision 19 holds up to 19 digits, 4 of them after the point,
		// for example 123456789012345.6789.
		AddElementFieldMapping("ShippingDefaultsRule", "RangeValue", "RangeValue", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 3);
	}
	
	/// <summary> Initializes the mappings of CarrierConfigurationShipmentType.</summary>
	private void InitCarrierConfigurationShipmentTypeCollectionMappings()
	{
		AddElementMapping("CarrierConfigurationShipmentType", @"", @"", @"CarrierConfigurationShipmentType", 5);
		AddElementFieldMapping("CarrierConfigurationShipmentType", "CarrierConfigurationShipmentTypeID", "CarrierConfigurationShipmentTypeID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
		AddElementFieldMapping("CarrierConfigurationShipmentType", "TypeCode", "TypeCode", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
		// Int32 columns pass precision 10, the digit count of Int32.MaxValue (2147483647).
		AddElementFieldMapping("CarrierConfigurationShipmentType", "ShipmentType", "ShipmentType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
		AddElementFieldMapping("CarrierConfigurationShipmentType", "Setup", "Setup", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 3);
		AddElementFieldMapping("CarrierConfigurationShipmentType", "RootedState", "RootedState", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
	}
	
	/// <summary> Initializes the mappings of CarrierConfigurationShipment.</summary>
	private void InitCarrierConfigurationShipmentCollectionMappings()
	{
		// The field count of 8 must stay in step with the eight field calls below, indexed 0 to 7.
		AddElementMapping("CarrierConfigurationShipment", @"", @"", @"CarrierConfigurationShipment", 8);
		AddElementFieldMapping("CarrierConfigurationShipment", "CarrierConfigurationShipmentID", "CarrierConfigurationShipmentID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
		// The Int16 column uses precision 5, the digit count of Int16.MaxValue (32767).
		AddElementFieldMapping("CarrierConfigurationShipment", "Module", "Module", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
		AddElementFieldMapping("CarrierConfigurationShipment", "ClassName", "ClassName", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 2);
		AddElementFieldMapping("CarrierConfigurationShipment", "Version", "Version", false, 12, 80, 0, 0, false, "", null, typeof(System.String), 3);
		AddElementFieldMapping("CarrierConfigurationShipment", "Description", "Description", false, 12, 80, 0, 0, false, "", null, typeof(System.String), 4);
		// This nullable byte array has a maximum length of 2048, while the other byte array field,
		// Fields, passes zero for its length.
		AddElementFieldMapping("CarrierConfigurationShipment", "Settings", "Settings", true, 21, 2048, 0, 0, false, "", null, typeof(System.Byte[]), 5);
		// DateTime fields pass zero for length, scale and precision.
		AddElementFieldMapping("CarrierConfigurationShipment", "SetupDate", "SetupDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
		AddElementFieldMapping("CarrierConfigurationShipment", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
	}
}
