/*
 * Builds field metadata for one element by calling FieldInfoProviderBase's registration methods.
 * FillConstructor first ties the ConfigurationFieldIndex enum type to an element name, then adds
 * 25 field descriptors under that same name. Each element name and field name comes from
 * Custom.EntityClasses.NullEntity.GetFieldName, called with a literal field name and one shared
 * integer. The descriptors carry consecutive ordinals from 0 to 24, so where each entry sits in
 * the sequence matters.
 */
namespace RenvaTia.Data.Model.HelperClasses {
	/// <summary>
	/// Internal provider class whose FillConstructor method registers, through the inherited
	/// base-class methods, the type, flags, ordinal, length and two trailing numeric settings of
	/// each field. All registration goes through calls on base, so the provider keeps no fields of
	/// its own.
	/// </summary>
	internal class BaseEntityFieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
		/// <summary>Fills the constructor</summary>
		private void FillConstructor() {
			#region Generated Constructor Code
			// The value 6 is passed unchanged as the second argument to every GetFieldName call
			// below and is never incremented. It is separate from the per-field ordinals 0 through
			// 24 that appear as the eighth argument of each AddElementFieldInfo call. Changing it
			// changes the input of every name lookup in this method at once.
			int fieldIndex = 6;
			// Each AddElementFieldInfo call below takes the same GetFieldName result twice, then a
			// CLR type, four booleans, the ordinal, a length and two trailing numbers. Among the
			// booleans, the first is true only for Active, the third only for CertificateData, and
			// the fourth only for the two Nullable<Int64> fields, OrderNumberIdentifier and
			// WarehouseLastProductDefinition. The length is 2147483647 (int.MaxValue) for
			// CertificateData and the unbounded strings, 50 for UpdatedAt and Version, and 0
			// otherwise. The last number is 10 for the Int32 and DayOfWeek entries, 19 for the
			// Int64 ones, 7 for the DateTime one, and 0 elsewhere. Inserting a field means
			// shifting every later ordinal by one.
			base.AddFieldIndexEnumForElementName(typeof(ConfigurationFieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("Active", fieldIndex));
			// Active
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("Active", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("Active", fieldIndex), typeof(System.Boolean), true, false, false, false,  0, 0, 0, 0);
			// CertificateData
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("CertificateData", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("CertificateData", fieldIndex), typeof(System.Byte[]), false, false, true, false,  1, 2147483647, 0, 0);
			// DefaultCarrierType
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("DefaultCarrierType", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("DefaultCarrierType", fieldIndex), typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// GridColumnDefault
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("GridColumnDefault", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("GridColumnDefault", fieldIndex), typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			// GridColumnsVersion
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("GridColumnsVersion", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("GridColumnsVersion", fieldIndex), typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			// GridSortsVersion
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("GridSortsVersion", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("GridSortsVersion", fieldIndex), typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			// IsEmpty
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("IsEmpty", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("IsEmpty", fieldIndex), typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			// IsInstalled
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("IsInstalled", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("IsInstalled", fieldIndex), typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			// LandscapeDefault
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LandscapeDefault", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LandscapeDefault", fieldIndex), typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			// LeftMarginAdjustment
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LeftMarginAdjustment", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LeftMarginAdjustment", fieldIndex), typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			// LipAddress1
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipAddress1", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipAddress1", fieldIndex), typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			// LipAddress2
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipAddress2", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipAddress2", fieldIndex), typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			// LipCity
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipCity", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipCity", fieldIndex), typeof(System.String), false, false, false, false,  12, 2147483647, 0, 0);
			// LipCompanyOrName
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipCompanyOrName", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipCompanyOrName", fieldIndex), typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
			// LipPhone
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipPhone", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipPhone", fieldIndex), typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			// LipState
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipState", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipState", fieldIndex), typeof(System.String), false, false, false, false,  15, 2147483647, 0, 0);
			// LipZipCode
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("LipZipCode", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("LipZipCode", fieldIndex), typeof(System.Boolean), false, false, false, false,  16, 0, 0, 0);
			// OrderNumberIdentifier
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("OrderNumberIdentifier", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("OrderNumberIdentifier", fieldIndex), typeof(System.Nullable<System.Int64>), false, false, false, true,  17, 0, 0, 19);
			// ShippingManagerLastDailyStats
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("ShippingManagerLastDailyStats", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("ShippingManagerLastDailyStats", fieldIndex), typeof(System.DayOfWeek), false, false, false, false,  18, 0, 0, 10);
			// ShippingManagerLastWeeklyReportDay
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("ShippingManagerLastWeeklyReportDay", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("ShippingManagerLastWeeklyReportDay", fieldIndex), typeof(System.Int32), false, false, false, false,  19, 0, 0, 10);
			// SingleScanDefault
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("SingleScanDefault", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("SingleScanDefault", fieldIndex), typeof(System.DateTime), false, false, false, false,  20, 0, 0, 7);
			// UpdatedAt
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("UpdatedAt", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("UpdatedAt", fieldIndex), typeof(System.String), false, false, false, false,  21, 50, 0, 0);
			// Version
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("Version", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("Version", fieldIndex), typeof(System.String), false, false, false, false,  22, 50, 0, 0);
			// VersionAcknowledged
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("VersionAcknowledged", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("VersionAcknowledged", fieldIndex), typeof(System.String), false, false, false, false,  23, 2147483647, 0, 0);
			// WarehouseLastProductDefinition
			base.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetFieldName("WarehouseLastProductDefinition", fieldIndex), Custom.EntityClasses.NullEntity.GetFieldName("WarehouseLastProductDefinition", fieldIndex), typeof(System.Nullable<System.Int64>), false, false, false, true,  24, 0, 0, 19);
			#endregion
		}
	}
}
