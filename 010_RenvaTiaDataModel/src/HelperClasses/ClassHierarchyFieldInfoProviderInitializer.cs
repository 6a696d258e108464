/*
 * Registers LLBLGen Pro field metadata for the Template, TemplateComputerSettings, TemplateFolder,
 * TemplateStoreSettings, TemplateUserSettings and ThreeDCartOrder entities. Each private method
 * first ties an entity's field index enum to its entity name, then records its fields one call at
 * a time through AddElementFieldInfo, inherited from FieldInfoProviderBase. Every call passes, in
 * order, the entity name, field name, .NET type, primary key, foreign key, read-only and nullable
 * flags, field index, maximum length, scale and precision. The field index values place each name
 * in its enum slot, so they must stay in step with the matching FieldIndex enum.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	using Custom.EntityClasses;
	using RenvaTia.Data.Model.EntityClasses;
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class ClassHierarchyFieldInfoProviderInitializer : FieldInfoProviderBase
	{
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below Template in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeTemplateInfos()
		{
			// The enum is tied to the entity name before any field is added; the index arguments
			// below then run from 0 to 22 without gaps, one per field, so a new Template field
			// needs a matching enum member and a call with index 23.
			AddFieldIndexEnumForElementName(typeof(TemplateFieldIndex), TemplateEntity.EntityName);

			// The primary key is flagged read-only and not nullable. Precision 19 is the digit
			// count of Int64.MaxValue (9,223,372,036,854,775,807), and every Int64 field in this
			// class carries it, while every Int32 field carries 10, the digit count of
			// 2,147,483,647.
			AddElementFieldInfo(TemplateEntity.EntityName, "TemplateID", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// int.MaxValue as maximum length is used throughout this class for text and binary
			// columns with no smaller bound. Content is the only non-key Template field flagged
			// read-only.
			AddElementFieldInfo(TemplateEntity.EntityName, "Content", typeof(System.Byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			// The foreign key flag is set, but the type is plain Int64 and the nullable flag is
			// clear, so the metadata does not allow a Template without a folder value.
			AddElementFieldInfo(TemplateEntity.EntityName, "FolderID", typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			// Strings carry their limit in the maximum length argument and 0 for scale and
			// precision, so a Name longer than 100 characters exceeds the recorded length.
			AddElementFieldInfo(TemplateEntity.EntityName, "Name", typeof(System.String), false, false, false, false, 3, 100, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "Notes", typeof(System.String), false, false, false, false, 4, int.MaxValue, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "Output", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFormat", typeof(System.Int32), false, false, false, false, 6, 0, 0, 10);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputSource", typeof(System.Int32), false, false, false, false, 7, 0, 0, 10);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFilename", typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			// The six layout Double fields record scale 2 and precision 38; every other field in
			// this class uses scale 0.
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFilenameTop", typeof(System.Double), false, false, false, false, 9, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFilenameLeft", typeof(System.Double), false, false, false, false, 10, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFilenameHeight", typeof(System.Double), false, false, false, false, 11, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputFilenameWidth", typeof(System.Double), false, false, false, false, 12, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputPageWidth", typeof(System.Double), false, false, false, false, 13, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputPageHeight", typeof(System.Double), false, false, false, false, 14, 0, 2, 38);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputThermalType", typeof(System.Int64), false, false, false, false, 15, 0, 0, 19);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputRotation", typeof(System.Int32), false, false, false, false, 16, 0, 0, 10);
			// Boolean fields carry 0 for length, scale and precision, since none of these limits
			// applies to them.
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputPrinterSelectionDisabled", typeof(System.Boolean), false, false, false, false, 17, 0, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputPrinterAssignmentsDisabled", typeof(System.String), false, false, false, false, 18, 500, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputPrinterName", typeof(System.String), false, false, false, false, 19, 500, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "DynamicCopies", typeof(System.Int32), false, false, false, false, 20, 0, 0, 10);
			AddElementFieldInfo(TemplateEntity.EntityName, "OutputBrowserPopupDisabled", typeof(System.Boolean), false, false, false, false, 21, 0, 0, 0);
			AddElementFieldInfo(TemplateEntity.EntityName, "IsSplit", typeof(System.Boolean), false, false, false, false, 22, 0, 0, 0);
		}
		
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below TemplateComputerSettings in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeTemplateComputerSettingsInfos()
		{
			// The same steps as for Template apply here: enum first, then fields at indexes 0 to 4
			// with the key at 0.
			AddFieldIndexEnumForElementName(typeof(TemplateComputerSettingsFieldIndex), TemplateComputerSettingsEntity.EntityName);

			AddElementFieldInfo(TemplateComputerSettingsEntity.EntityName, "TemplateComputerSettingsID", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// ComputerID and TemplateID are both flagged as foreign keys and not nullable, so each
			// settings row must refer to a computer and a template.
			AddElementFieldInfo(TemplateComputerSettingsEntity.EntityName, "ComputerID", typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(TemplateComputerSettingsEntity.EntityName, "TemplateID", typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			AddElementFieldInfo(TemplateComputerSettingsEntity.EntityName, "DisableSpecialPostscript", typeof(System.String), false, false, false, false, 3, 350, 0, 0);
			AddElementFieldInfo(TemplateComputerSettingsEntity.EntityName, "WindowsPrinterCopies", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
		}
		
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below TemplateFolder in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeTemplateFolderInfos()
		{
			AddFieldIndexEnumForElementName(typeof(TemplateFolderFieldIndex), TemplateFolderEntity.EntityName);

			// The key uses the same flags as the other entities' keys: primary key, read-only, not
			// nullable.
			AddElementFieldInfo(TemplateFolderEntity.EntityName, "TemplateFolderID", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(TemplateFolderEntity.EntityName, "Image", typeof(System.Byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			// ParentFolderID is the only field in this class with both the foreign key and
			// nullable flags set, which matches its Nullable<Int64> type; a null value leaves a
			// folder with no parent folder.
			AddElementFieldInfo(TemplateFolderEntity.EntityName, "ParentFolderID", typeof(Nullable<System.Int64>), false, true, false, true, 2, 0, 0, 19);
			AddElementFieldInfo(TemplateFolderEntity.EntityName, "Name", typeof(System.String), false, false, false, false, 3, 100, 0, 0);
		}
		
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below TemplateStoreSettings in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeTemplateStoreSettingsInfos()
		{
			AddFieldIndexEnumForElementName(typeof(TemplateStoreSettingsFieldIndex), TemplateStoreSettingsEntity.EntityName);

			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "TemplateStoreSettingsID", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "StoreID", typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			// This TemplateID is Nullable<Int64> with the nullable flag set but the foreign key
			// flag clear, unlike the TemplateID fields of the computer and user settings entities.
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "TemplateID", typeof(Nullable<System.Int64>), false, false, false, true, 2, 0, 0, 19);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "UpdateBilling", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "BillingStatus", typeof(System.Int64), false, false, false, false, 4, 0, 0, 19);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "BillingComment", typeof(System.String), false, false, false, false, 5, int.MaxValue, 0, 0);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "UpdateShipping", typeof(System.String), false, false, false, false, 6, int.MaxValue, 0, 0);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "ShippingComment", typeof(System.String), false, false, false, false, 7, int.MaxValue, 0, 0);
			AddElementFieldInfo(TemplateStoreSettingsEntity.EntityName, "EndUrl", typeof(System.String), false, false, false, false, 8, 500, 0, 0);
		}
		
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below TemplateUserSettings in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeTemplateUserSettingsInfos()
		{
			AddFieldIndexEnumForElementName(typeof(TemplateUserSettingsFieldIndex), TemplateUserSettingsEntity.EntityName);

			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "TemplateUserSettingsID", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "TemplateID", typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			// TemplateID and UserID are both non-nullable foreign keys, so each row refers to one
			// template and one user.
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "UserID", typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "OutputPrinterSelectionRestricted", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "OutputPrinterSelectionCustomIndex", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			// Subset is the only nullable field of this entity, and it has no key flags.
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "Subset", typeof(Nullable<System.Int64>), false, false, false, true, 5, 0, 0, 19);
			AddElementFieldInfo(TemplateUserSettingsEntity.EntityName, "PrinterOverride", typeof(System.String), false, false, false, false, 6, 10, 0, 0);
		}
		
		/// <summary>
		/// Reads all found hardcoded ElementFieldInfo objects for elements below ThreeDCartOrder in the hierarchy,
		/// get the correct EntityName value to call the AddElementFieldInfo methods with.
		/// </summary>
		private void InitializeThreeDCartOrderInfos()
		{
			// Only two fields are registered for ThreeDCartOrder.
			AddFieldIndexEnumForElementName(typeof(ThreeDCartOrderFieldIndex), ThreeDCartOrderEntity.EntityName);

			// The field indexes here start at 93 rather than 0, so OrderID and StoreID occupy
			// slots 93 and 94 of ThreeDCartOrderFieldIndex; if that enum is renumbered, these two
			// values must change with it. StoreID has no foreign key flag.
			AddElementFieldInfo(ThreeDCartOrderEntity.EntityName, "OrderID", typeof(System.Int64), true, false, true, false, 93, 0, 0, 19);
			AddElementFieldInfo(ThreeDCartOrderEntity.EntityName, "StoreID", typeof(System.Int64), false, false, false, false, 94, 0, 0, 19);
		}
	}

}
