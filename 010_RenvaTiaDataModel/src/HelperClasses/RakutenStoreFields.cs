namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity RakutenStoreEntity</summary>
	public class RakutenStoreFields
	{
		/// <summary>Creates a new RakutenStoreEntity.StoreID_Store field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// StoreID_Store and StoreID further down are two separate indexes, so each getter must
			// keep its own member or a query would read the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.StoreID_Store);}
		}
		/// <summary>Creates a new RakutenStoreEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is a column like any other here, so a filter or sort on it goes through
			// this getter in the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new RakutenStoreEntity.License field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			// The getter name, the XML summary and the enum member all have to match; a mismatch
			// still compiles and points a query at the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.License);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Edition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Edition);}
		}
		/// <summary>Creates a new RakutenStoreEntity.TypeCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			// Using TypeCode in a filter gives the column, not the type-code property of the .NET
			// object, because this static hides that name inside the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.TypeCode);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Enabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			// Each getter is read-only and static, so there is nothing to set up and callers may
			// call it from any query-building code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Enabled);}
		}
		/// <summary>Creates a new RakutenStoreEntity.SetupComplete field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.SetupComplete);}
		}
		/// <summary>Creates a new RakutenStoreEntity.StoreName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			// Every store column is reached the same way, so adding a column means one more getter
			// with the matching index and nothing else in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.StoreName);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Company field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Company);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Street1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// Street1, Street2 and Street3 are three separate indexes; filtering on one leaves the
			// other two unchecked.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Street1);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Street2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Street2);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Street3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Street3);}
		}
		/// <summary>Creates a new RakutenStoreEntity.City field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.City);}
		}
		/// <summary>Creates a new RakutenStoreEntity.StateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.StateProvCode);}
		}
		/// <summary>Creates a new RakutenStoreEntity.PostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.PostalCode);}
		}
		/// <summary>Creates a new RakutenStoreEntity.CountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			// CountryCode is a column separate from StateProvCode and PostalCode, so a query on a
			// full address needs all three fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.CountryCode);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Phone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Phone);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Fax);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Email);}
		}
		/// <summary>Creates a new RakutenStoreEntity.Website field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.Website);}
		}
		/// <summary>Creates a new RakutenStoreEntity.AutoDownload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			// AutoDownload and AutoDownloadMinutes are two separate fields, so a filter on the
			// minutes does not check on its own whether download is on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.AutoDownload);}
		}
		/// <summary>Creates a new RakutenStoreEntity.AutoDownloadMinutes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.AutoDownloadMinutes);}
		}
		/// <summary>Creates a new RakutenStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.AutoDownloadOnlyAway);}
		}
		/// <summary>Creates a new RakutenStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// The domestic and international validation settings are separate columns, so a query
			// needs the one matching the address it checks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.DomesticAddressValidationSetting);}
		}
		/// <summary>Creates a new RakutenStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.InternationalAddressValidationSetting);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ComputerDownloadPolicy);}
		}
		/// <summary>Creates a new RakutenStoreEntity.DefaultEmailAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.DefaultEmailAccountID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ManualOrderPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// ManualOrderPrefix and ManualOrderPostfix are read from separate columns, so
			// filtering on the prefix says nothing about the postfix.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ManualOrderPrefix);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ManualOrderPostfix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ManualOrderPostfix);}
		}
		/// <summary>Creates a new RakutenStoreEntity.InitialDownloadDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// InitialDownloadDays and InitialDownloadOrder are separate indexes, so a sort by one
			// does not order by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.InitialDownloadDays);}
		}
		/// <summary>Creates a new RakutenStoreEntity.InitialDownloadOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.InitialDownloadOrder);}
		}
		/// <summary>Creates a new RakutenStoreEntity.InsureShipClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// InsureShipClientID and InsureShipApiKey are separate columns, so a query that needs
			// both must build both fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.InsureShipClientID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.InsureShipApiKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			// The getter builds only the field description; it reads no value, so calling it
			// touches no stored key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.InsureShipApiKey);}
		}
		/// <summary>Creates a new RakutenStoreEntity.WarehouseStoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.WarehouseStoreID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ManagedInHub field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ManagedInHub);}
		}
		/// <summary>Creates a new RakutenStoreEntity.OrderSourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.OrderSourceID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.PlatformAmazonCarrierID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
		{
			// This field follows the same pattern as the rest, so the enum member must stay named
			// PlatformAmazonCarrierID for the getter to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.PlatformAmazonCarrierID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ContinuationToken field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
		{
			// ContinuationToken is an ordinary column for query building; this class sets no rule
			// on its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ContinuationToken);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ShouldMigrate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ShouldMigrate);}
		}
		/// <summary>Creates a new RakutenStoreEntity.StoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// This is a different index from StoreID_Store near the top, so the two getters are
			// not interchangeable in a join or filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.StoreID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.AuthKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthKey
		{
			// Like every getter here, it returns a field reference to use in queries, not the
			// stored value of the key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.AuthKey);}
		}
		/// <summary>Creates a new RakutenStoreEntity.MarketplaceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.MarketplaceID);}
		}
		/// <summary>Creates a new RakutenStoreEntity.ShopURL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopURL
		{
			// ShopURL keeps that exact spelling, matching its enum member; renaming one side alone
			// breaks the build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenStoreFieldIndex.ShopURL);}
		}
	}
}
