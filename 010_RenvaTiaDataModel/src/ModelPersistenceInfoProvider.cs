/*
 * Registers with the LLBLGen persistence info provider how three entities map to stored elements
 * and columns: outbound e-mail, equipment type and equipment type item details. Each private Init
 * method first declares an element and its field count with AddElementMapping. It then makes one
 * AddElementFieldMapping call per field, and all of these calls feed state kept by
 * PersistenceInfoProviderBase. Every call identifies its entity by a string name, so each field
 * call must repeat exactly the name passed to its element mapping. The three methods register
 * different entity names, so none relies on another having run.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.Custom.FactoryClasses;
using RenvaTia.Data.Model.Custom.HelperClasses;
using RenvaTia.Data.Model.Custom.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using RenvaTia.Data.Model.Custom.LinqMetaData;
using RenvaTia.Data.Model.Custom;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using RenvaTia.Data.Model.Custom.CollectionClasses;
using System.ComponentModel;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence info provider holding the entity to table and field to column mappings.</summary>
	internal partial class ModelPersistenceInfoProvider : PersistenceInfoProviderBase
	{
		#region Class Member Methods
		/// <summary>Adds the element mapping and its field mappings for the outbound e-mail entity.</summary>
		private void InitEmailOutboundEntityMappings()
		{
			// The count 6 matches the six field mappings below, whose indexes run 0 to 5.
			AddElementMapping( "EmailOutbound", "Metadata", "[Metadata].[EmailOutboundID]"							, "[Metadata].[EmailOutbound].[EmailOutboundID]", 6, 0 );
			// Only the key field passes true and a sequence name after the three size numbers,
			// which marks it as the identity column. The other fields pass false and an empty
			// name. The three numbers are length, precision and scale, and 19 is the precision
			// used for every Int64 column here.
			AddElementFieldMapping( "EmailOutbound", "ID"					, "[Metadata].[EmailOutboundID]", false, "Metadata"		, 0, 19, 0, true, "Metadata", null, typeof (System.Int64), 0 );
			// Binary content gives int.MaxValue (2147483647) as its length and leaves precision
			// and scale at 0.
			AddElementFieldMapping( "EmailOutbound", "Content"				, "[Metadata].[Content]", false, "Metadata"				, 2147483647, 0, 0, false, "", null, typeof (System.Byte[]), 1 );
			AddElementFieldMapping( "EmailOutbound", "Headers"				, "[Metadata].[Headers]", false, "Metadata"				, 0, 19, 0, false, "", null, typeof (System.Int64), 2 );
			AddElementFieldMapping( "EmailOutbound", "Attachments"			, "[Metadata].[Attachments]", false, "Metadata"			, 0, 19, 0, false, "", null, typeof (System.Int64), 3 );
			AddElementFieldMapping( "EmailOutbound", "MessageID"			, "[Metadata].[MessageID]", false, "Metadata"				, 0, 19, 0, false, "", null, typeof (System.Int64), 4 );
			// The final argument is the field index, which must be unique within the entity and
			// continue the 0-based sequence.
			AddElementFieldMapping( "EmailOutbound", "CreatedDate"			, "[Metadata].[CreatedDate]", false, "Metadata"			, 0, 0, 0, false, "", null, typeof (System.DateTime), 5 );
		}
		
		/// <summary>Adds the element mapping and its field mappings for the equipment type entity.</summary>
		private void InitEquipmentTypeEntityMappings()
		{
			// Nine field mappings follow, indexed 0 to 8, which matches the count 9.
			AddElementMapping( "EquipmentType", "Metadata", "[Metadata].[EquipmentTypeKey]"							, "[Metadata].[EquipmentType].[EquipmentTypeKey]", 9, 0 );
			AddElementFieldMapping( "EquipmentType", "EquipmentTypeKey"	, "[Metadata].[EquipmentTypeKey]", false, "Metadata"		, 0, 19, 0, true, "Metadata", null, typeof (System.Int64), 0 );
			AddElementFieldMapping( "EquipmentType", "Image"				, "[Metadata].[Image]", false, "Metadata"					, 2147483647, 0, 0, false, "", null, typeof (System.Byte[]), 1 );
			AddElementFieldMapping( "EquipmentType", "PackageProfileKey"	, "[Metadata].[PackageProfileKey]", false, "Metadata"		, 0, 19, 0, false, "", null, typeof (System.Int64), 2 );
			// Int32 columns carry precision 10, against 19 for the Int64 columns.
			AddElementFieldMapping( "EquipmentType", "TareWeight"			, "[Metadata].[TareWeight]", false, "Metadata"			, 0, 10, 0, false, "", null, typeof (System.Int32), 3 );
			// The fourth argument is the nullable flag in LLBLGen's signature. It is true here and
			// on the two date fields below, and false for every other field in this file.
			AddElementFieldMapping( "EquipmentType", "TransactionId"		, "[Metadata].[TransactionId]", true, "Metadata"			, 0, 0, 0, false, "", null, typeof (System.DateTime), 4 );
			AddElementFieldMapping( "EquipmentType", "CreatedDate"			, "[Metadata].[CreatedDate]", true, "Metadata"			, 0, 0, 0, false, "", null, typeof (System.DateTime), 5 );
			AddElementFieldMapping( "EquipmentType", "UpdatedDate"			, "[Metadata].[UpdatedDate]", true, "Metadata"			, 0, 0, 0, false, "", null, typeof (System.DateTime), 6 );
			// String columns give a maximum length (256 here) and leave precision and scale at 0.
			AddElementFieldMapping( "EquipmentType", "Name"				, "[Metadata].[Name]", false, "Metadata"					, 256, 0, 0, false, "", null, typeof (System.String), 7 );
			AddElementFieldMapping( "EquipmentType", "Description"			, "[Metadata].[Description]", false, "Metadata"			, 256, 0, 0, false, "", null, typeof (System.String), 8 );
		}
		
		/// <summary>Adds the element mapping and its field mappings for the equipment type item details entity.</summary>
		private void InitEquipmentTypeItemDetailsEntityMappings()
		{
			// Twelve field mappings follow, indexed 0 to 11, which matches the count 12.
			AddElementMapping( "EquipmentTypeItemDetails", "Metadata", "[Metadata].[EquipmentTypeItemDetailsID]"							, "[Metadata].[EquipmentTypeItemDetails].[EquipmentTypeItemDetailsID]", 12, 0 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ID"						, "[Metadata].[EquipmentTypeItemDetailsID]", false, "Metadata"			, 0, 19, 0, true, "Metadata", null, typeof (System.Int64), 0 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ShipmentID"				, "[Metadata].[ShipmentID]", false, "Metadata"							, 0, 19, 0, false, "", null, typeof (System.Int64), 1 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "EquipmentTypeID"			, "[Metadata].[EquipmentTypeID]", false, "Metadata"						, 0, 10, 0, false, "", null, typeof (System.Int32), 2 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "MaterialCode"			, "[Metadata].[MaterialCode]", false, "Metadata"						, 50, 0, 0, false, "", null, typeof (System.String), 3 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "RejectionCode"			, "[Metadata].[RejectionCode]", false, "Metadata"						, 50, 0, 0, false, "", null, typeof (System.String), 4 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ShipmentAdjustmentCreatedDate"	, "[Metadata].[ShipmentAdjustmentCreatedDate]", false, "Metadata"		, 0, 0, 0, false, "", null, typeof (System.DateTime), 5 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ShipmentAdjustmentUpdatedDate"	, "[Metadata].[ShipmentAdjustmentUpdatedDate]", false, "Metadata"		, 0, 0, 0, false, "", null, typeof (System.DateTime), 6 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ShipmentAdjustmentUpdatedBy"		, "[Metadata].[ShipmentAdjustmentUpdatedBy]", false, "Metadata"		, 0, 10, 0, false, "", null, typeof (System.Int32), 7 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "ChannelOrderID"			, "[Metadata].[ChannelOrderID]", false, "Metadata"						, 50, 0, 0, false, "", null, typeof (System.String), 8 );
			// Field names are keyed per entity, so TransactionId here maps a 255-character String
			// while the equipment type's TransactionId maps a DateTime.
			AddElementFieldMapping( "EquipmentTypeItemDetails", "TransactionId"			, "[Metadata].[TransactionId]", false, "Metadata"						, 255, 0, 0, false, "", null, typeof (System.String), 9 );
			AddElementFieldMapping( "EquipmentTypeItemDetails", "AssetId"					, "[Metadata].[AssetId]", false, "Metadata"								, 50, 0, 0, false, "", null, typeof (System.String), 10 );
			// At 2048 this is the longest string length in the file, and its index 11 closes the
			// sequence that started at 0.
			AddElementFieldMapping( "EquipmentTypeItemDetails", "MaterialCodeMapping"		, "[Metadata].[MaterialCodeMapping]", false, "Metadata"					, 2048, 0, 0, false, "", null, typeof (System.String), 11 );
		}
		#endregion
	}
}
