/*
 * Registers LLBLGen Pro field metadata for five entities on the FieldInfoProviderBase this partial
 * class derives from. Each private routine first binds the entity's field-index enum to its
 * element name, then adds one record per field. A record gives the CLR type, four flags, the field
 * index, a maximum length, a scale and a precision. The base class keeps these records, and the
 * ORM reads them when it maps fields.
 */
using System;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Sets up the field info of the entities of this project.
	/// </summary>
	internal partial class FieldInfoProviderSetup : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Routines to setup the entity specific meta-data
		/// <summary>
		/// PackageProfileEntity's FieldInfo plus setup routine
		/// </summary>
		private void SetupPackageProfileEntity()
		{
			// The enum is registered before any field of the same element name.
			this.AddFieldIndexEnumForElementName(typeof(PackageProfileFieldIndex), RenvaTia.Data.Model.EntityNames.PackageProfile);
			// The four flags after the type are primary key, foreign key, read-only and nullable.
			// This key is read-only and not nullable. Precision 19 matches the 19 digits of
			// Int64's maximum, 9,223,372,036,854,775,807, and length and scale stay 0.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "PackageProfileID", typeof(System.Int64), true, false, true, false,   (int)PackageProfileFieldIndex.PackageProfileID, 0, 0, 19);
			// Only the foreign-key flag is set, so the value is writable and must be present.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "ShipmentTypeProfileID", typeof(System.Int64), false, true, false, false,   (int)PackageProfileFieldIndex.ShipmentTypeProfileID, 0, 0, 19);
			// The Nullable<Double> type is paired with the nullable flag set to true, and Double
			// gets precision 38. The next four dimension fields repeat this pattern.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsWeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsWeight, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsProfileID", typeof(Nullable<System.Int64>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsProfileID, 0, 0, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsLength", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsLength, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsWidth", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsWidth, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsHeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsHeight, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "DimsAddWeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsAddWeight, 0, 0, 38);
			// Boolean fields carry precision 0. The nullable flag allows true, false or null.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PackageProfile, "IsDomestic", typeof(Nullable<System.Boolean>), false, false, false, true,   (int)PackageProfileFieldIndex.IsDomestic, 0, 0, 0);
		}
		
		/// <summary>
		/// PayPalOrderEntity's FieldInfo plus setup routine
		/// </summary>
		private void SetupPayPalOrderEntity()
		{
			this.AddFieldIndexEnumForElementName(typeof(PayPalOrderFieldIndex), RenvaTia.Data.Model.EntityNames.PayPalOrder);
			// Field indexes in this routine are literal numbers rather than casts of
			// PayPalOrderFieldIndex, so they do not follow any renumbering of that enum.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrder, "OrderID", typeof(System.Int64), true, false, true, false,   93, 0, 0, 19);
			// For strings only the maximum length is set, here 50 characters; scale and precision
			// stay 0.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrder, "TransactionID", typeof(System.String), false, false, false, false,   94, 50, 0, 0);
			// Int32 gets precision 10, the digit count of 2,147,483,647.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrder, "ItemClass", typeof(System.Int32), false, false, false, false,   95, 0, 0, 10);
			// Scale 4 with precision 19 leaves 15 digits before the decimal point and 4 after, so
			// 12.3456 fits.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrder, "Fee", typeof(System.Decimal), false, false, false, false,   96, 0, 4, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrder, "Flags", typeof(System.Int32), false, false, false, false,   97, 0, 0, 10);
		}
		
		/// <summary>
		/// PayPalOrderSearchEntity's FieldInfo plus setup routine
		/// </summary>
		private void SetupPayPalOrderSearchEntity()
		{
			this.AddFieldIndexEnumForElementName(typeof(PayPalOrderSearchFieldIndex), RenvaTia.Data.Model.EntityNames.PayPalOrderSearch);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrderSearch, "PayPalOrderSearchID", typeof(System.Int64), true, false, true, false,   (int)PayPalOrderSearchFieldIndex.PayPalOrderSearchID, 0, 0, 19);
			// OrderID is the key of PayPalOrder but is flagged here only as a foreign key, which
			// makes it writable.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrderSearch, "OrderID", typeof(System.Int64), false, true, false, false,   (int)PayPalOrderSearchFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrderSearch, "TransactionID", typeof(System.String), false, false, false, false,   (int)PayPalOrderSearchFieldIndex.TransactionID, 50, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalOrderSearch, "UploadDetailID", typeof(System.Int64), false, false, false, false,   (int)PayPalOrderSearchFieldIndex.UploadDetailID, 0, 0, 19);
		}
		
		/// <summary>
		/// PayPalStoreEntity's FieldInfo plus setup routine
		/// </summary>
		private void SetupPayPalStoreEntity()
		{
			this.AddFieldIndexEnumForElementName(typeof(PayPalStoreFieldIndex), RenvaTia.Data.Model.EntityNames.PayPalStore);
			// This key has its read-only flag false, unlike the other primary keys in this class,
			// so its value is writable. Indexes are again literal numbers.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "StoreID", typeof(System.Int64), true, false, false, false,   39, 0, 0, 19);
			// Int16 gets precision 5, the digit count of 32,767.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "EncryptionKeyID", typeof(System.Int16), false, false, false, false,   40, 0, 0, 5);
			// Of the three text fields, ApiUserName allows 255 characters and the next two allow
			// 80.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiUserName", typeof(System.String), false, false, false, false,   41, 255, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiPassword", typeof(System.String), false, false, false, false,   42, 80, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiSignature", typeof(System.String), false, false, false, false,   43, 80, 0, 0);
			// A byte array uses the length slot as a byte limit of 4096. This is the only nullable
			// field of the entity.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiCertificate", typeof(System.Byte[]), false, false, false, true,   44, 4096, 0, 0);
			// DateTime fields set length, scale and precision to 0 and are not nullable.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiLastModified", typeof(System.DateTime), false, false, false, false,   45, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.PayPalStore, "ApiLastDownload", typeof(System.DateTime), false, false, false, false,   46, 0, 0, 0);
		}
		
		/// <summary>
		/// PermissionEntity's FieldInfo plus setup routine
		/// </summary>
		private void SetupPermissionEntity()
		{
			this.AddFieldIndexEnumForElementName(typeof(PermissionFieldIndex), RenvaTia.Data.Model.EntityNames.Permission);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.Permission, "PermissionID", typeof(System.Int64), true, false, true, false,   (int)PermissionFieldIndex.PermissionID, 0, 0, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.Permission, "UserID", typeof(System.Int64), false, true, false, false,   (int)PermissionFieldIndex.UserID, 0, 0, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.Permission, "PermissionType", typeof(System.Int32), false, false, false, false,   (int)PermissionFieldIndex.PermissionType, 0, 0, 10);
			// ObjectID is the only nullable field of Permission, and its nullable Int64 type
			// matches the flag.
			this.AddElementFieldInfo(RenvaTia.Data.Model.EntityNames.Permission, "ObjectID", typeof(Nullable<System.Int64>), false, false, false, true,   (int)PermissionFieldIndex.ObjectID, 0, 0, 19);
		}
		#endregion
	}
}
