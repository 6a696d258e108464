/*
 * Field metadata for the WorldShipProcessed entity is set up here for the LLBLGen Pro runtime. The
 * enum gives each field a fixed ordinal. InitWorldShipProcessedEntityInfos binds that ordinal
 * scheme to the element name and then registers each field. Each registration gives the field's
 * type, its primary-key, foreign-key, read-only and nullable flags, its index, and its max length,
 * scale and precision. The index passed for each field must equal the position of its enum member,
 * so that enum-based lookups reach the right field info.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Index enum for WorldShipProcessed. </summary>
	public enum WorldShipProcessedFieldIndex
	{
		///<summary>WorldShipProcessedID -  </summary>
		WorldShipProcessedID,
		///<summary>FormType -  </summary>
		FormType,
		///<summary>FormGroupId -  </summary>
		FormGroupId,
		///<summary>FormVersion -  </summary>
		FormVersion,
		///<summary>FormDisplayed -  </summary>
		FormDisplayed,
		///<summary>FormPrinted -  </summary>
		FormPrinted,
		///<summary>PromptForFormCompletion -  </summary>
		PromptForFormCompletion,
		///<summary>EmailFormToShipper -  </summary>
		EmailFormToShipper,
		///<summary>EmailFormToUPS -  </summary>
		EmailFormToUPS,
		///<summary>FaxFormToShipper -  </summary>
		FaxFormToShipper,
		///<summary>FaxFormToUPS -  </summary>
		FaxFormToUPS,
		///<summary>PostDataFormToUPS -  </summary>
		PostDataFormToUPS,
		///<summary>ActualWeight -  </summary>
		ActualWeight,
		///<summary>BilledWeight -  </summary>
		BilledWeight,
		///<summary>TransactionId -  </summary>
		TransactionId,
		///<summary>ShipmentId -  </summary>
		ShipmentId,
		///<summary>StatusMessage -  </summary>
		StatusMessage
	};
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field info provider holding the field definitions of the entities</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the enum mapping first and then all seventeen field infos, at indices 0
		/// through 16 in enum order.
		/// </summary>
		private void InitWorldShipProcessedEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex), "WorldShipProcessed");
			// The identity key: primary key, read-only and not nullable; precision 19 is the digit
			// count of Int64.MaxValue.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "WorldShipProcessedID", typeof(System.Int64), true, false, true, false,  0, 0, 0, 19);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FormType", typeof(System.String), false, false, false, true,  1, 50, 0, 0);
			// Max length 2147483647 is Int32.MaxValue, which leaves the byte array effectively
			// unbounded; the field is also read-only.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FormGroupId", typeof(System.Byte[]), false, false, true, false,  2, 2147483647, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FormVersion", typeof(System.Double), false, false, false, false,  3, 0, 0, 38);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FormDisplayed", typeof(System.Double), false, false, false, false,  4, 0, 0, 38);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FormPrinted", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "PromptForFormCompletion", typeof(System.String), false, false, false, true,  6, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "EmailFormToShipper", typeof(System.String), false, false, false, true,  7, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "EmailFormToUPS", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
			// Max length is 20 here, against 50 for most other string fields.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FaxFormToShipper", typeof(System.String), false, false, false, true,  9, 20, 0, 0);
			// A nullable double carrying precision 38 with no length, as the other double fields
			// do.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "FaxFormToUPS", typeof(Nullable<System.Double>), false, false, false, true,  10, 0, 0, 38);
			// Max length 2, the smallest bound of any string field in this entity.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "PostDataFormToUPS", typeof(System.String), false, false, false, true,  11, 2, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "ActualWeight", typeof(System.String), false, false, false, true,  12, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "BilledWeight", typeof(System.String), false, false, false, true,  13, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "TransactionId", typeof(System.String), false, false, false, true,  14, 50, 0, 0);
			this.AddElementFieldInfo("WorldShipProcessedEntity", "ShipmentId", typeof(System.String), false, false, false, true,  15, 50, 0, 0);
			// The only field with the foreign-key flag set; it is also read-only and nullable.
			this.AddElementFieldInfo("WorldShipProcessedEntity", "StatusMessage", typeof(Nullable<System.Int64>), false, true, true, true,  16, 0, 0, 19);
		}
	}
}
