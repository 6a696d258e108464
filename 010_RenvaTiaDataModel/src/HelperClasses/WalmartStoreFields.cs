using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
 
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WalmartStoreEntity</summary>
	public class WalmartStoreFields
	{
		/// <summary>Creates a new WalmartStoreEntity.StoreID_Store field instance</summary>
		public static EntityField2 StoreID_Store
		{
			// Every getter in this class calls the factory again, so each read returns a separate
			// field object. Aliasing or setting an expression on one therefore does not alter the
			// field another query gets.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.StoreID_Store);}
		}

		/// <summary>Creates a new WalmartStoreEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Only the column reference is returned, not the row's version value. Comparing it in
			// a filter needs a value taken from a loaded entity.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new WalmartStoreEntity.License field instance</summary>
		public static EntityField2 License
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.License);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Edition field instance</summary>
		public static EntityField2 Edition
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Edition);}
		}

		/// <summary>Creates a new WalmartStoreEntity.TypeCode field instance</summary>
		public static EntityField2 TypeCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.TypeCode);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Enabled field instance</summary>
		public static EntityField2 Enabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Enabled);}
		}

		/// <summary>Creates a new WalmartStoreEntity.SetupComplete field instance</summary>
		public static EntityField2 SetupComplete
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.SetupComplete);}
		}

		/// <summary>Creates a new WalmartStoreEntity.StoreName field instance</summary>
		public static EntityField2 StoreName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.StoreName);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Company field instance</summary>
		public static EntityField2 Company
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Company);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Street1 field instance</summary>
		public static EntityField2 Street1
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Street1);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Street2 field instance</summary>
		public static EntityField2 Street2
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Street2);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Street3 field instance</summary>
		public static EntityField2 Street3
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Street3);}
		}

		/// <summary>Creates a new WalmartStoreEntity.City field instance</summary>
		public static EntityField2 City
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.City);}
		}

		/// <summary>Creates a new WalmartStoreEntity.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.StateProvCode);}
		}

		/// <summary>Creates a new WalmartStoreEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.PostalCode);}
		}

		/// <summary>Creates a new WalmartStoreEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.CountryCode);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Phone field instance</summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Phone);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Fax field instance</summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Fax);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Email);}
		}

		/// <summary>Creates a new WalmartStoreEntity.Website field instance</summary>
		public static EntityField2 Website
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.Website);}
		}

		/// <summary>Creates a new WalmartStoreEntity.AutoDownload field instance</summary>
		public static EntityField2 AutoDownload
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.AutoDownload);}
		}

		/// <summary>Creates a new WalmartStoreEntity.AutoDownloadMinutes field instance</summary>
		public static EntityField2 AutoDownloadMinutes
		{
			// This describes the column only. Any range or unit for the minutes value is enforced
			// wherever the entity is saved, not here.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.AutoDownloadMinutes);}
		}

		/// <summary>Creates a new WalmartStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static EntityField2 AutoDownloadOnlyAway
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.AutoDownloadOnlyAway);}
		}

		/// <summary>Creates a new WalmartStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static EntityField2 DomesticAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.DomesticAddressValidationSetting);}
		}

		/// <summary>Creates a new WalmartStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static EntityField2 InternationalAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.InternationalAddressValidationSetting);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static EntityField2 ComputerDownloadPolicy
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ComputerDownloadPolicy);}
		}

		/// <summary>Creates a new WalmartStoreEntity.DefaultEmailAccountID field instance</summary>
		public static EntityField2 DefaultEmailAccountID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.DefaultEmailAccountID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ManualOrderPrefix field instance</summary>
		public static EntityField2 ManualOrderPrefix
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ManualOrderPrefix);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ManualOrderPostfix field instance</summary>
		public static EntityField2 ManualOrderPostfix
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ManualOrderPostfix);}
		}

		/// <summary>Creates a new WalmartStoreEntity.InitialDownloadDays field instance</summary>
		public static EntityField2 InitialDownloadDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.InitialDownloadDays);}
		}

		/// <summary>Creates a new WalmartStoreEntity.InitialDownloadOrder field instance</summary>
		public static EntityField2 InitialDownloadOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.InitialDownloadOrder);}
		}

		/// <summary>Creates a new WalmartStoreEntity.InsureShipClientID field instance</summary>
		public static EntityField2 InsureShipClientID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.InsureShipClientID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.InsureShipApiKey field instance</summary>
		public static EntityField2 InsureShipApiKey
		{
			// Only column metadata is exposed here. Reading this property never returns or loads
			// the stored key itself.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.InsureShipApiKey);}
		}

		/// <summary>Creates a new WalmartStoreEntity.WarehouseStoreID field instance</summary>
		public static EntityField2 WarehouseStoreID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.WarehouseStoreID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ManagedInHub field instance</summary>
		public static EntityField2 ManagedInHub
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ManagedInHub);}
		}

		/// <summary>Creates a new WalmartStoreEntity.OrderSourceID field instance</summary>
		public static EntityField2 OrderSourceID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.OrderSourceID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.PlatformAmazonCarrierID field instance</summary>
		public static EntityField2 PlatformAmazonCarrierID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.PlatformAmazonCarrierID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ContinuationToken field instance</summary>
		public static EntityField2 ContinuationToken
		{
			// Returns a fresh field each time, like every other accessor. Caching one and adding
			// an alias to it would carry that alias into every later use of the cached object.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ContinuationToken);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ShouldMigrate field instance</summary>
		public static EntityField2 ShouldMigrate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ShouldMigrate);}
		}

		/// <summary>Creates a new WalmartStoreEntity.StoreID field instance</summary>
		public static EntityField2 StoreID
		{
			// Not the same index as StoreID_Store above. A query meant for one of them will not
			// match rows through the other.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.StoreID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ConsumerID field instance</summary>
		public static EntityField2 ConsumerID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ConsumerID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.PrivateKey field instance</summary>
		public static EntityField2 PrivateKey
		{
			// Yields the column descriptor, not the key contents. Selecting this field in a
			// projection is what would fetch the stored value.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.PrivateKey);}
		}

		/// <summary>Creates a new WalmartStoreEntity.DownloadModifiedNumberOfDaysBack field instance</summary>
		public static EntityField2 DownloadModifiedNumberOfDaysBack
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.DownloadModifiedNumberOfDaysBack);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ClientID field instance</summary>
		public static EntityField2 ClientID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ClientID);}
		}

		/// <summary>Creates a new WalmartStoreEntity.ClientSecret field instance</summary>
		public static EntityField2 ClientSecret
		{
			// Like the other credential fields, this accessor carries no value. Whether the secret
			// is read depends on the query it is placed in.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.ClientSecret);}
		}

		/// <summary>Creates a new WalmartStoreEntity.AccessToken field instance</summary>
		public static EntityField2 AccessToken
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.AccessToken);}
		}

		/// <summary>Creates a new WalmartStoreEntity.RefreshToken field instance</summary>
		public static EntityField2 RefreshToken
		{
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.RefreshToken);}
		}

		/// <summary>Creates a new WalmartStoreEntity.TokenExpirationDate field instance</summary>
		public static EntityField2 TokenExpirationDate
		{
			// Comparisons against this field happen in the database query. The time basis of the
			// stored date is whatever the saving code used.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.TokenExpirationDate);}
		}

		/// <summary>Creates a new WalmartStoreEntity.WalmartSellerId field instance</summary>
		public static EntityField2 WalmartSellerId
		{
			// The name is cased Id here but ID elsewhere in the class. Callers must use it exactly
			// as declared.
			get { return (EntityField2)EntityFieldFactory.Create(WalmartStoreFieldIndex.WalmartSellerId);}
		}

	}
}
