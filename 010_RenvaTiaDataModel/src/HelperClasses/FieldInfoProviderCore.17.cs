/*
 * Registers column metadata for six entities with the ORM's field-info provider. Each private Init
 * method first registers an entity's field-index enum with a name, then adds one field after
 * another under the element name Custom.EntityInfo, which every call in the file uses. Each
 * AddElementFieldInfo call passes the field name and CLR type, then four flags (primary key,
 * foreign key, read-only, nullable), then the field's index, maximum length, scale and precision.
 * The methods share no state of their own; all results build up in the base class through these
 * calls.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitThreeDCartOrderItemEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(ThreeDCartOrderItemFieldIndex), @"OrderItemID");
			// The key is flagged primary key and read-only but not nullable; precision 19 is the
			// digit count of Int64's largest value, 9,223,372,036,854,775,807.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"OrderItemID", typeof(System.Int64), true, false, true, false, 37, 0, 0, 19);
			// ProductID has all four flags false: neither key nor foreign key, not read-only and
			// not nullable.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"ProductID", typeof(System.Int64), false, false, false, false, (int)ThreeDCartOrderItemFieldIndex.ProductID, 0, 0, 19);
		}
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitThreeDCartOrderSearchEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(ThreeDCartOrderSearchFieldIndex), @"OrderSearchID");
			// Same shape as the order item key: a read-only, non-nullable Int64 primary key with
			// precision 19.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"OrderSearchID", typeof(System.Int64), true, false, true, false, (int)ThreeDCartOrderSearchFieldIndex.OrderSearchID, 0, 0, 19);
			// OrderID is the only foreign key in this entity, and it is not nullable, so every row
			// needs a value here.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"OrderID", typeof(System.Int64), false, true, false, false, (int)ThreeDCartOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// AssignedOrderSearchID and the field after it are Int64 like the key but carry no key
			// or foreign-key flag, so this metadata ties them to nothing.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"AssignedOrderSearchID", typeof(System.Int64), false, false, false, false, (int)ThreeDCartOrderSearchFieldIndex.AssignedOrderSearchID, 0, 0, 19);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"PreviousOrderSearchID", typeof(System.Int64), false, false, false, false, (int)ThreeDCartOrderSearchFieldIndex.PreviousOrderSearchID, 0, 0, 19);
		}
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitThreeDCartStoreEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(ThreeDCartStoreFieldIndex), @"StoreID");
			// StoreID is the only primary key in these methods that is not flagged read-only.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"StoreID", typeof(System.Int64), true, false, false, false, 39, 0, 0, 19);
			// String fields pass their maximum length and leave scale and precision at zero;
			// ApplicationURL allows 110 characters and may not be null.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"ApplicationURL", typeof(System.String), false, false, false, false, (int)ThreeDCartStoreFieldIndex.ApplicationURL, 110, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"PrivateKey", typeof(System.String), false, false, false, false, (int)ThreeDCartStoreFieldIndex.PrivateKey, 65, 0, 0);
			// SecureURL and StoreURL are the first fields of this entity with the nullable flag
			// set.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"SecureURL", typeof(System.String), false, false, false, true, (int)ThreeDCartStoreFieldIndex.SecureURL, 100, 0, 0);
			// A maximum length of 2147483647 equals int.MaxValue, the largest value the length
			// parameter can hold, so no practical length limit is recorded.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"StoreURL", typeof(System.String), false, false, false, true, (int)ThreeDCartStoreFieldIndex.StoreURL, 2147483647, 0, 0);
			// Int32 fields use precision 10, the digit count of 2,147,483,647.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"DownloadModifiedNumberOfDays", typeof(System.Int32), false, false, false, false, (int)ThreeDCartStoreFieldIndex.DownloadModifiedNumberOfDays, 0, 0, 10);
			// Boolean fields record no length, scale or precision; all three stay zero.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"OrderPrefix", typeof(System.Boolean), false, false, false, false, (int)ThreeDCartStoreFieldIndex.OrderPrefix, 0, 0, 0);
			// The CLR type is Nullable<DateTime> and the nullable flag is true, so type and flag
			// agree that the value may be empty.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"InitialDownloadDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ThreeDCartStoreFieldIndex.InitialDownloadDate, 0, 0, 0);
		}
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitUpsAccountEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(UpsAccountFieldIndex), @"UpsAccountID");
			// Read-only, non-nullable Int64 primary key, the same pattern as the order item and
			// order search keys.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UpsAccountID", typeof(System.Int64), true, false, true, false, (int)UpsAccountFieldIndex.UpsAccountID, 0, 0, 19);
			// CommunicationTracking is the only field in these methods that is read-only without
			// being a key; as a byte array it gets length int.MaxValue and no scale or precision.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"CommunicationTracking", typeof(byte[]), false, false, true, false, (int)UpsAccountFieldIndex.CommunicationTracking, 2147483647, 0, 0);
			// Fields from here through RequestTimeNetRates all have the nullable flag false, each
			// string with its own maximum length.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"AccountNumber", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.AccountNumber, 50, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UserId", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.UserId, 10, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Password", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Password, 25, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"AccessLicenseNumber", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.AccessLicenseNumber, 100, 0, 0);
			// CountryCode is an Int32 with precision 10, distinct from the string field
			// CountryCode2 further down, which holds up to 25 characters.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"CountryCode", typeof(System.Int32), false, false, false, false, (int)UpsAccountFieldIndex.CountryCode, 0, 0, 10);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"IsDirectConnect", typeof(System.Boolean), false, false, false, false, (int)UpsAccountFieldIndex.IsDirectConnect, 0, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"FirstName", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.FirstName, 30, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"MiddleName", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.MiddleName, 30, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"LastName", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.LastName, 30, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Company", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Company, 30, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"NickName", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.NickName, 60, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Street1", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Street1, 60, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Street2", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Street2, 60, 0, 0);
			// Street3 allows 50 characters, fewer than the 60 of Street1 and Street2.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Street3", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Street3, 50, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"City", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.City, 50, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"StateProvCode", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.StateProvCode, 20, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"PostalCode", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.PostalCode, 50, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"CountryCode2", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.CountryCode2, 25, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Email", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Email, 100, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Website", typeof(System.String), false, false, false, false, (int)UpsAccountFieldIndex.Website, 50, 0, 0);
			// A Byte field uses precision 3, the digit count of its largest value, 255.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"AccountRegistrationStatus", typeof(System.Byte), false, false, false, false, (int)UpsAccountFieldIndex.AccountRegistrationStatus, 0, 0, 3);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"RequestTimeNetRates", typeof(System.Boolean), false, false, false, false, (int)UpsAccountFieldIndex.RequestTimeNetRates, 0, 0, 0);
			// RequestedLabelFormat is both a foreign key and nullable, matching its
			// Nullable<Int64> type, so a row may leave this reference empty.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"RequestedLabelFormat", typeof(System.Nullable<System.Int64>), false, true, false, true, (int)UpsAccountFieldIndex.RequestedLabelFormat, 0, 0, 19);
			// From here to the end of the method every field has the nullable flag set.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"ContractType", typeof(System.String), false, false, false, true, (int)UpsAccountFieldIndex.ContractType, 50, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"RenewalMonth", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UpsAccountFieldIndex.RenewalMonth, 0, 0, 10);
			// A Guid field, like Boolean and DateTime, records no length, scale or precision.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"MeterNumber", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)UpsAccountFieldIndex.MeterNumber, 0, 0, 0);
		}
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitUpsLetterRateEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(UpsLetterRateFieldIndex), @"UpsLetterRateID");
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UpsLetterRateID", typeof(System.Int64), true, false, true, false, (int)UpsLetterRateFieldIndex.UpsLetterRateID, 0, 0, 19);
			// UpsAccountID is a non-nullable foreign key, so each letter rate row must carry a
			// value for it.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UpsAccountID", typeof(System.Int64), false, true, false, false, (int)UpsLetterRateFieldIndex.UpsAccountID, 0, 0, 19);
			// LetterRateType holds at most 3 characters.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"LetterRateType", typeof(System.String), false, false, false, false, (int)UpsLetterRateFieldIndex.LetterRateType, 3, 0, 0);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"FixedPrice", typeof(System.Int32), false, false, false, false, (int)UpsLetterRateFieldIndex.FixedPrice, 0, 0, 10);
			// For decimal, scale 4 with precision 19 allows 19 significant digits, 4 of them after
			// the point, so the largest value is 999,999,999,999,999.9999.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"LetterLimitOunceValueEntry", typeof(decimal), false, false, false, false, (int)UpsLetterRateFieldIndex.LetterLimitOunceValueEntry, 0, 4, 19);
		}
		/// <summary>Method which will construct all FieldInfo objects for an entity. Is called from base class constructor.</summary>
		private void InitUpsLocalRatingDeliveryAreaSurchargeEntityInfos()
		{
			// elements in Custom.EntityInfo
			base.AddFieldIndexEnumForElementName(typeof(UpsLocalRatingDeliveryAreaSurchargeFieldIndex), @"UpsLocalRatingDeliveryAreaSurchargeID");
			// Read-only, non-nullable Int64 primary key, as in the other entities except the
			// store.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UpsLocalRatingDeliveryAreaSurchargeID", typeof(System.Int64), true, false, true, false, (int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.UpsLocalRatingDeliveryAreaSurchargeID, 0, 0, 19);
			// The zone reference is a foreign key with the nullable flag false, so it must always
			// be set.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"UpsLocalRatingDeliveryAreaSurchargeZoneID", typeof(System.Int64), false, true, false, false, (int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.UpsLocalRatingDeliveryAreaSurchargeZoneID, 0, 0, 19);
			// ServiceType and Surcharge below are plain required Int32 values with precision 10
			// and none of the four flags set.
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"ServiceType", typeof(System.Int32), false, false, false, false, (int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.ServiceType, 0, 0, 10);
			base.AddElementFieldInfo(@"Custom.EntityInfo", @"Surcharge", typeof(System.Int32), false, false, false, false, (int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.Surcharge, 0, 0, 10);
		}
	}
}
