/*
 * Records the database column layout of two entities, an account and a profile, in the field-info
 * registry that FieldInfoProviderBase keeps. Each Init method first ties a field-index enum type
 * to an element name, then registers one field per column with its CLR type, key, read-only and
 * nullable flags, enum index, and length, scale and precision. Both methods write into the same
 * inherited registry, keyed by element name, so they add to it without overlapping.
 */
using System;
using RenvaTia.Data.Model.Custom.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Class which is used for providing information about database field mapping. Used by entity classes and the typed view and the typed view fields.</summary>
	internal partial class FieldInfoProvider : FieldInfoProviderBase
	{
		/// <summary>Inits the DhlEcommerceAccount FieldInfo objects</summary>
		private void InitDhlEcommerceAccountEntityInfos()
		{
			// Maps the account element name to its field-index enum, so fields of
			// "DhlEcommerceAccount" can be looked up through enum values as well as by name.
			AddFieldIndexEnumForElementName(typeof(DhlEcommerceAccountFieldIndex), "DhlEcommerceAccount");

			// Flags after the type are primary key, foreign key, read-only and nullable, in that
			// order. This key is a read-only, non-nullable Int64. Its precision is 19 because
			// Int64.MaxValue, 9223372036854775807, has 19 digits. Length and scale are 0 because
			// neither applies to an integer.
			AddElementFieldInfo("DhlEcommerceAccount", "DhlEcommerceAccountID", typeof(System.Int64), true, false, true, false,  (int)DhlEcommerceAccountFieldIndex.DhlEcommerceAccountID, 0, 0, 19);
			// The row version is read-only and is not a key. Its max length is int.MaxValue,
			// 2147483647, which is the largest value the length argument can hold.
			AddElementFieldInfo("DhlEcommerceAccount", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)DhlEcommerceAccountFieldIndex.RowVersion, 2147483647, 0, 0);
			// For string columns, the length argument is the column's character limit, here 50.
			// Every account field registered after this one uses false for all four flags, so none
			// of them is a key, read-only or nullable.
			AddElementFieldInfo("DhlEcommerceAccount", "DalvaVelCarrierId", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.DalvaVelCarrierId, 50, 0, 0);
			// The index comes from the enum cast to int, so each field's slot is fixed by its enum
			// member and not by where this call sits in the list.
			AddElementFieldInfo("DhlEcommerceAccount", "ClientId", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.ClientId, 60, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "ApiSecret", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.ApiSecret, 400, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "PickupNumber", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.PickupNumber, 20, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "DistributionCenter", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.DistributionCenter, 12, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "SoldTo", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.SoldTo, 50, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Description", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Description, 50, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "FirstName", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.FirstName, 30, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "MiddleName", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.MiddleName, 30, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "LastName", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.LastName, 30, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Company", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Company, 30, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Street1", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Street1, 60, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "City", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.City, 50, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "StateProvCode", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.StateProvCode, 50, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "PostalCode", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.PostalCode, 20, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "CountryCode", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.CountryCode, 50, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Phone", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Phone, 26, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Email", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Email, 100, 0, 0);
			// A DateTime column has no length, scale or precision here, so all three are passed as
			// 0.
			AddElementFieldInfo("DhlEcommerceAccount", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.CreatedDate, 0, 0, 0);
			// Street2 and Street3 come after CreatedDate in this list. Their slots still follow
			// their enum values.
			AddElementFieldInfo("DhlEcommerceAccount", "Street2", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Street2, 60, 0, 0);
			AddElementFieldInfo("DhlEcommerceAccount", "Street3", typeof(System.String), false, false, false, false,  (int)DhlEcommerceAccountFieldIndex.Street3, 60, 0, 0);
		}

		/// <summary>Inits the DhlEcommerceProfile FieldInfo objects</summary>
		private void InitDhlEcommerceProfileEntityInfos()
		{
			// Maps the profile element name to its own field-index enum, which is separate from
			// the account mapping above.
			AddFieldIndexEnumForElementName(typeof(DhlEcommerceProfileFieldIndex), "DhlEcommerceProfile");

			// Unlike the account key, EntityID is marked as both primary key and foreign key, and
			// it is not read-only, so its value can be set directly. Its Int64 precision is 19.
			AddElementFieldInfo("DhlEcommerceProfile", "EntityID", typeof(System.Int64), true, true, false, false,  (int)DhlEcommerceProfileFieldIndex.EntityID, 0, 0, 19);
			// From here to the end of the method, every profile field passes true as its nullable
			// flag and uses a Nullable<T> type or string to match. Nullable Int64 gets precision
			// 19.
			AddElementFieldInfo("DhlEcommerceProfile", "ContentType", typeof(System.Nullable<System.Int64>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.ContentType, 0, 0, 19);
			AddElementFieldInfo("DhlEcommerceProfile", "ContentTypeCode", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.ContentTypeCode, 0, 0, 10);
			// Boolean columns carry no length or precision, so those arguments stay at 0.
			AddElementFieldInfo("DhlEcommerceProfile", "CustomsDescription", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.CustomsDescription, 0, 0, 0);
			AddElementFieldInfo("DhlEcommerceProfile", "DimsAlwaysUseDefaults", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.DimsAlwaysUseDefaults, 0, 0, 0);
			AddElementFieldInfo("DhlEcommerceProfile", "DryIceEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.DryIceEnabled, 0, 0, 0);
			// Nullable Int32 fields get precision 10, the digit count of Int32.MaxValue,
			// 2147483647.
			AddElementFieldInfo("DhlEcommerceProfile", "DryIceWeight", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.DryIceWeight, 0, 0, 10);
			AddElementFieldInfo("DhlEcommerceProfile", "PackagingType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.PackagingType, 0, 0, 10);
			AddElementFieldInfo("DhlEcommerceProfile", "PrintCustomerReturn", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.PrintCustomerReturn, 0, 0, 0);
			// This string is nullable with a limit of 25 characters. Only string fields in this
			// method pass a non-zero length.
			AddElementFieldInfo("DhlEcommerceProfile", "PackageContentDescription", typeof(System.String), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.PackageContentDescription, 25, 0, 0);
			AddElementFieldInfo("DhlEcommerceProfile", "PackageTypeCode", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.PackageTypeCode, 0, 0, 10);
			// SortCode allows at most 2 characters, the smallest limit among the strings
			// registered here.
			AddElementFieldInfo("DhlEcommerceProfile", "SortCode", typeof(System.String), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.SortCode, 2, 0, 0);
			AddElementFieldInfo("DhlEcommerceProfile", "SignatureRequired", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.SignatureRequired, 0, 0, 10);
			// Reference allows up to 300 characters, the longest limit in the profile entity.
			AddElementFieldInfo("DhlEcommerceProfile", "Reference", typeof(System.String), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.Reference, 300, 0, 0);
			AddElementFieldInfo("DhlEcommerceProfile", "SortPlanCode", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DhlEcommerceProfileFieldIndex.SortPlanCode, 0, 0, 10);
		}
	}
}
