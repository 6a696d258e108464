/*
 * Registers column metadata for five entity types with the LLBLGen Pro field info provider base,
 * one parameterless InitN method per entity. Each method first binds the entity's FieldIndex enum
 * type to its element name string, then adds one field description per column. Each description
 * gives the element name, field name, CLR type, four flags (primary key, foreign key, read-only,
 * nullable), field index, maximum length, scale and precision. The element name is repeated in
 * every call and is what groups the fields under one entity, so a misspelling in any single call
 * would file that field under a different element.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderFactory : FieldInfoProviderBase
	{
		/// <summary>
		/// Field indexes here run from 39 to 62, one per call in call order, rather than starting
		/// at 0. StoreID is flagged as primary key but, unlike the other keys in this class, not as
		/// read-only.
		/// </summary>
		void Init7()
		{
			base.AddFieldIndexEnumForElementName(typeof(GenericModuleStoreFieldIndex), "GenericModuleStoreEntity");
			// Precision 19 is the number of digits in Int64.MaxValue (9,223,372,036,854,775,807).
			// Int32 fields below use 10, matching Int32.MaxValue (2,147,483,647), while string,
			// Guid and Boolean fields pass 0.
			base.AddElementFieldInfo("GenericModuleStoreEntity", "StoreID", typeof(System.Int64), true, false, false, false,  39, 0, 0, 19);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Username", typeof(System.String), false, false, false, false,  40, 50, 0, 0);
			// String fields pass their maximum length in the ninth argument, here 320, with scale
			// and precision left at 0.
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Password", typeof(System.String), false, false, false, false,  41, 320, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "CompanyOrFullName", typeof(System.String), false, false, false, false,  42, 350, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Email", typeof(System.String), false, false, false, false,  43, 20, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Street1", typeof(System.String), false, false, false, false,  44, 50, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Street2", typeof(System.String), false, false, false, false,  45, 50, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "Street3", typeof(System.String), false, false, false, false,  46, 50, 0, 0);
			// A maximum length of int.MaxValue gives this string no practical length cap, unlike
			// the fixed limits such as 50 on the fields above.
			base.AddElementFieldInfo("GenericModuleStoreEntity", "RequestedLabelFormat", typeof(System.String), false, false, false, false,  47, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoStatusCodes", typeof(System.Int32), false, false, false, false,  48, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoVersion", typeof(System.Int32), false, false, false, false,  49, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoStoreId", typeof(System.Int32), false, false, false, false,  50, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoImportStatus", typeof(System.Int32), false, false, false, false,  51, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoImportStart", typeof(System.Int32), false, false, false, false,  52, 0, 0, 10);
			// Boolean fields carry zero for length, scale and precision alike.
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoImportWeb", typeof(System.Boolean), false, false, false, false,  53, 0, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoDownloadModified", typeof(System.Int32), false, false, false, false,  54, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoUploadQuantity", typeof(System.Boolean), false, false, false, false,  55, 0, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "MagentoUploadStatus", typeof(System.Boolean), false, false, false, false,  56, 0, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineCustomerID", typeof(System.Int32), false, false, false, false,  57, 0, 0, 10);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineStatusCode", typeof(System.String), false, false, false, false,  58, 20, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineStatus", typeof(System.String), false, false, false, false,  59, 50, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineShippingCode", typeof(System.String), false, false, false, false,  60, 100, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineShippingClass", typeof(System.String), false, false, false, false,  61, 2, 0, 0);
			base.AddElementFieldInfo("GenericModuleStoreEntity", "OnlineCustomerSaved", typeof(System.Boolean), false, false, false, false,  62, 0, 0, 0);
		}

		void Init3()
		{
			// Indexes restart at 0 for this entity, so its four fields occupy positions 0 to 3.
			base.AddFieldIndexEnumForElementName(typeof(GridColumnFormatFieldIndex), "GridColumnFormatEntity");
			// Primary key and read-only flags are both set, the pattern every key here follows
			// except StoreID.
			base.AddElementFieldInfo("GridColumnFormatEntity", "GridColumnFormatID", typeof(System.Int64), true, false, true, false,  0, 0, 0, 19);
			// The second flag marks this ID as a foreign key, the only one among this entity's
			// fields.
			base.AddElementFieldInfo("GridColumnFormatEntity", "GridColumnDefinitionID", typeof(System.Int64), false, true, false, false,  1, 0, 0, 19);
			base.AddElementFieldInfo("GridColumnFormatEntity", "GridColumnFormatGuid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			// Format has no length cap, so long serialized content fits without truncation against
			// a declared size.
			base.AddElementFieldInfo("GridColumnFormatEntity", "Format", typeof(System.String), false, false, false, false,  3, int.MaxValue, 0, 0);
		}

		void Init5()
		{
			base.AddFieldIndexEnumForElementName(typeof(GridColumnLayoutFieldIndex), "GridColumnLayoutEntity");
			// Positions 0 to 6 follow, with the key taking index 0.
			base.AddElementFieldInfo("GridColumnLayoutEntity", "GridColumnLayoutID", typeof(System.Int64), true, false, true, false,  0, 0, 0, 19);
			base.AddElementFieldInfo("GridColumnLayoutEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("GridColumnLayoutEntity", "GridColumnPositionGuid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("GridColumnLayoutEntity", "GridColumnPosition", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("GridColumnLayoutEntity", "GridColumnDefinitionGuid", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("GridColumnLayoutEntity", "GridColumnDefinition", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// The final flag is true, which makes CalculatedFormula the only nullable field
			// registered anywhere in this class.
			base.AddElementFieldInfo("GridColumnLayoutEntity", "CalculatedFormula", typeof(System.String), false, false, false, true,  6, int.MaxValue, 0, 0);
		}

		void Init14()
		{
			base.AddFieldIndexEnumForElementName(typeof(GridColumnPositionFieldIndex), "GridColumnPositionEntity");
			base.AddElementFieldInfo("GridColumnPositionEntity", "GridColumnPositionID", typeof(System.Int64), true, false, true, false,  0, 0, 0, 19);
			// Flagged as a foreign key, the only one in this entity, while the position key above
			// it is primary and read-only.
			base.AddElementFieldInfo("GridColumnPositionEntity", "GridColumnSchemeID", typeof(System.Int64), false, true, false, false,  1, 0, 0, 19);
			base.AddElementFieldInfo("GridColumnPositionEntity", "GridColumnPositionGuid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("GridColumnPositionEntity", "IsVisible", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			// Position and Width are plain Int32 fields with precision 10, not keys or nullable.
			base.AddElementFieldInfo("GridColumnPositionEntity", "Position", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("GridColumnPositionEntity", "Width", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
		}

		void Init15()
		{
			base.AddFieldIndexEnumForElementName(typeof(GrouponOrderFieldIndex), "GrouponOrderEntity");
			// Indexes resume at 93 for this entity, so OrderID sits at 93 and the two string
			// fields follow at 94 and 95, each capped at 50 characters.
			base.AddElementFieldInfo("GrouponOrderEntity", "OrderID", typeof(System.Int64), true, false, true, false,  93, 0, 0, 19);
			base.AddElementFieldInfo("GrouponOrderEntity", "GrouponSignature", typeof(System.String), false, false, false, false,  94, 50, 0, 0);
			base.AddElementFieldInfo("GrouponOrderEntity", "GrouponLocation", typeof(System.String), false, false, false, false,  95, 50, 0, 0);
		}
	}
}
