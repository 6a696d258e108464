///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using Solutions Design LLBLGen Pro v4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PlatformStoreEntity</summary>
	public class PlatformStoreFields
	{
		/// <summary>Creates a new PlatformStoreEntity.StoreID_Store field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// Passes index 0 of PlatformStoreFieldIndex to EntityFieldFactory.Create and casts the
			// result to EntityField2, so the enum value, not the property name, picks the field.
			// If the factory ever returns some other implementation, the cast throws
			// InvalidCastException at the moment the property is read. Nothing is cached here, so
			// every read goes through the factory call again. The global:: prefixes make type
			// lookup start at the root namespace, so these properties cannot hide the types named
			// in this expression.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.StoreID_Store);}
		}
				/// <summary>Creates a new PlatformStoreEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is index 1. Property name and enum member must match by hand, because a
			// getter that passed a different index would still compile and would quietly hand back
			// another column's field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.RowVersion);}
		}
				/// <summary>Creates a new PlatformStoreEntity.License field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			// License is index 2. A field from this class can go into a predicate built with
			// LLBLGen's comparison operators. PlatformStoreCollection.GetCount or Fetch then wrap
			// any non-null predicate in a RelationPredicateBucket.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.License);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Edition field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			// Edition is index 3. The enum members have no explicit values, so their numbers
			// follow declaration order, and inserting a member above this one would shift every
			// later index by one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Edition);}
		}
				/// <summary>Creates a new PlatformStoreEntity.TypeCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			// TypeCode is index 4. The name clashes with no lookup here, because the type path
			// below is fully qualified from global::.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.TypeCode);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Enabled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			// Enabled is index 5. For example, PlatformStoreFields.Enabled == true gives a
			// predicate, and Fetch(adapter, that predicate) returns a PlatformStoreCollection
			// holding only the matching rows.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Enabled);}
		}
				/// <summary>Creates a new PlatformStoreEntity.SetupComplete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			// SetupComplete is index 6, directly after Enabled, in the same order as the enum
			// declaration.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.SetupComplete);}
		}
				/// <summary>Creates a new PlatformStoreEntity.StoreName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			// StoreName is index 7. The same cast-and-create pattern applies, so a bad factory
			// mapping shows up only at runtime, when this getter is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.StoreName);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Company field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			// Company is index 8.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Company);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Street1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// Street1 is index 9. The three street lines are separate enum members (9, 10, 11),
			// each with its own field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Street1);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Street2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			// Street2 is index 10, between Street1 and Street3.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Street2);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Street3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			// Street3 is index 11, the last of the street lines.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Street3);}
		}
				/// <summary>Creates a new PlatformStoreEntity.City field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			// City is index 12.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.City);}
		}
				/// <summary>Creates a new PlatformStoreEntity.StateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			// StateProvCode is index 13.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.StateProvCode);}
		}
				/// <summary>Creates a new PlatformStoreEntity.PostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			// PostalCode is index 14.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.PostalCode);}
		}
				/// <summary>Creates a new PlatformStoreEntity.CountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			// CountryCode is index 15.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.CountryCode);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Phone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			// Phone is index 16.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Phone);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Fax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			// Fax is index 17.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Fax);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Email field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// Email is index 18.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Email);}
		}
				/// <summary>Creates a new PlatformStoreEntity.Website field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			// Website is index 19.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.Website);}
		}
				/// <summary>Creates a new PlatformStoreEntity.AutoDownload field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			// AutoDownload is index 20. It is separate from AutoDownloadMinutes (21) and
			// AutoDownloadOnlyAway (22), so filtering on one does not involve the others.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.AutoDownload);}
		}
				/// <summary>Creates a new PlatformStoreEntity.AutoDownloadMinutes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			// AutoDownloadMinutes is index 21.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.AutoDownloadMinutes);}
		}
				/// <summary>Creates a new PlatformStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			// AutoDownloadOnlyAway is index 22.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.AutoDownloadOnlyAway);}
		}
				/// <summary>Creates a new PlatformStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// DomesticAddressValidationSetting is index 23. It and
			// InternationalAddressValidationSetting (24) are two distinct fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.DomesticAddressValidationSetting);}
		}
				/// <summary>Creates a new PlatformStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			// InternationalAddressValidationSetting is index 24.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.InternationalAddressValidationSetting);}
		}
				/// <summary>Creates a new PlatformStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			// ComputerDownloadPolicy is index 25.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.ComputerDownloadPolicy);}
		}
				/// <summary>Creates a new PlatformStoreEntity.DefaultEmailAccountID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			// DefaultEmailAccountID is index 26.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.DefaultEmailAccountID);}
		}
				/// <summary>Creates a new PlatformStoreEntity.ManualOrderPrefix field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// ManualOrderPrefix is index 27, paired in the enum with ManualOrderPostfix at 28.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.ManualOrderPrefix);}
		}
				/// <summary>Creates a new PlatformStoreEntity.ManualOrderPostfix field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			// ManualOrderPostfix is index 28.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.ManualOrderPostfix);}
		}
				/// <summary>Creates a new PlatformStoreEntity.InitialDownloadDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// InitialDownloadDays is index 29.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.InitialDownloadDays);}
		}
				/// <summary>Creates a new PlatformStoreEntity.InitialDownloadOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			// InitialDownloadOrder is index 30.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.InitialDownloadOrder);}
		}
				/// <summary>Creates a new PlatformStoreEntity.InsureShipClientID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// InsureShipClientID is index 31.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.InsureShipClientID);}
		}
				/// <summary>Creates a new PlatformStoreEntity.InsureShipApiKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			// InsureShipApiKey is index 32. Like every getter here, it only describes the field,
			// so the returned object carries no value until it is used in a fetch or predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.InsureShipApiKey);}
		}
				/// <summary>Creates a new PlatformStoreEntity.WarehouseStoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			// WarehouseStoreID is index 33.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.WarehouseStoreID);}
		}
				/// <summary>Creates a new PlatformStoreEntity.ManagedInHub field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			// ManagedInHub is index 34.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.ManagedInHub);}
		}
				/// <summary>Creates a new PlatformStoreEntity.StoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// StoreID is index 35, a different enum member from StoreID_Store at index 0. The two
			// are not interchangeable, because each getter asks the factory for its own index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.StoreID);}
		}
				/// <summary>Creates a new PlatformStoreEntity.OrderSourceID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			// OrderSourceID is index 36, the last real member. AmountOfFields follows it with the
			// value 37, which equals the number of getters in this class, one for each index from
			// 0 to 36. A new field therefore needs both an enum member placed before
			// AmountOfFields and a matching getter here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.PlatformStoreFieldIndex.OrderSourceID);}
		}
				
	}
}
