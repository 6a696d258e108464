using System;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity LemonStandStoreEntity</summary>
	public class LemonStandStoreFields
	{
		#region Class Member Declarations
		/// <summary>The StoreID_Store property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StoreID_Store
		{
			// Every getter in this class calls the factory again on each access and keeps nothing,
			// so two reads of the same property give two separate field objects. Build a predicate
			// or sort from one read if the same object is needed in several places.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StoreID_Store);}
		}
		
		/// <summary>The RowVersion property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 RowVersion
		{
			// Like every property here, this only describes the RowVersion column for building
			// queries. It carries no value from any loaded record.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.RowVersion);}
		}
		
		/// <summary>The License property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 License
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.License);}
		}
		
		/// <summary>The Edition property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Edition
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Edition);}
		}
		
		/// <summary>The TypeCode property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 TypeCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.TypeCode);}
		}
		
		/// <summary>The Enabled property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Enabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Enabled);}
		}
		
		/// <summary>The SetupComplete property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 SetupComplete
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.SetupComplete);}
		}
		
		/// <summary>The StoreName property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StoreName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StoreName);}
		}
		
		/// <summary>The Company property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Company
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Company);}
		}
		
		/// <summary>The Street1 property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Street1
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Street1);}
		}
		
		/// <summary>The Street2 property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Street2
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Street2);}
		}
		
		/// <summary>The Street3 property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Street3
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Street3);}
		}
		
		/// <summary>The City property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 City
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.City);}
		}
		
		/// <summary>The StateProvCode property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StateProvCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StateProvCode);}
		}
		
		/// <summary>The PostalCode property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 PostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.PostalCode);}
		}
		
		/// <summary>The CountryCode property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 CountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.CountryCode);}
		}
		
		/// <summary>The Phone property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Phone);}
		}
		
		/// <summary>The Fax property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Fax);}
		}
		
		/// <summary>The Email property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Email);}
		}
		
		/// <summary>The Website property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Website
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Website);}
		}
		
		/// <summary>The AutoDownload property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 AutoDownload
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.AutoDownload);}
		}
		
		/// <summary>The AutoDownloadMinutes property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 AutoDownloadMinutes
		{
			// AutoDownloadMinutes is its own column, separate from the AutoDownload flag above. A
			// query that filters on the interval does not also test whether automatic download is
			// switched on.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.AutoDownloadMinutes);}
		}
		
		/// <summary>The AutoDownloadOnlyAway property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 AutoDownloadOnlyAway
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.AutoDownloadOnlyAway);}
		}
		
		/// <summary>The DomesticAddressValidationSetting property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 DomesticAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.DomesticAddressValidationSetting);}
		}
		
		/// <summary>The InternationalAddressValidationSetting property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 InternationalAddressValidationSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.InternationalAddressValidationSetting);}
		}
		
		/// <summary>The ComputerDownloadPolicy property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ComputerDownloadPolicy
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ComputerDownloadPolicy);}
		}
		
		/// <summary>The DefaultEmailAccountID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 DefaultEmailAccountID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.DefaultEmailAccountID);}
		}
		
		/// <summary>The ManualOrderPrefix property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ManualOrderPrefix
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ManualOrderPrefix);}
		}
		
		/// <summary>The ManualOrderPostfix property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ManualOrderPostfix
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ManualOrderPostfix);}
		}
		
		/// <summary>The InitialDownloadDays property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 InitialDownloadDays
		{
			// InitialDownloadDays and InitialDownloadOrder map to different indexes. Filter on the
			// one that matches the setting being looked for.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.InitialDownloadDays);}
		}
		
		/// <summary>The InitialDownloadOrder property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 InitialDownloadOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.InitialDownloadOrder);}
		}
		
		/// <summary>The InsureShipClientID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 InsureShipClientID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.InsureShipClientID);}
		}
		
		/// <summary>The InsureShipApiKey property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 InsureShipApiKey
		{
			// Reading this property yields a column descriptor, not the stored key. Values only
			// appear once a query that uses it is run.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.InsureShipApiKey);}
		}
		
		/// <summary>The WarehouseStoreID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 WarehouseStoreID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.WarehouseStoreID);}
		}
		
		/// <summary>The ManagedInHub property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ManagedInHub
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ManagedInHub);}
		}
		
		/// <summary>The OrderSourceID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 OrderSourceID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.OrderSourceID);}
		}
		
		/// <summary>The PlatformAmazonCarrierID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 PlatformAmazonCarrierID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.PlatformAmazonCarrierID);}
		}
		
		/// <summary>The ContinuationToken property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ContinuationToken
		{
			// ContinuationToken and Token have separate indexes. A predicate meant for one will
			// not match rows by the other.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ContinuationToken);}
		}
		
		/// <summary>The ShouldMigrate property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 ShouldMigrate
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.ShouldMigrate);}
		}

		/// <summary>The StoreID property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StoreID
		{
			// This is a separate index from StoreID_Store near the top of the class. The two are
			// not interchangeable in a filter or a join.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StoreID);}
		}

		/// <summary>The Token property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 Token
		{
			// This gives the descriptor for the Token column. Any filter built with it compares
			// against stored token values when the query runs.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.Token);}
		}

		/// <summary>The StoreURL property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StoreURL
		{
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StoreURL);}
		}

		/// <summary>The StatusCodes property of the Entity LemonStandStore<br/><br/></summary>
		public static EntityField2 StatusCodes
		{
			// The properties follow the order of the LemonStandStoreFieldIndex members they wrap.
			// A new column needs both a new index member and a matching property here, or it
			// cannot be reached through this class.
			get { return (EntityField2)EntityFieldFactory.Create(LemonStandStoreFieldIndex.StatusCodes);}
		}

		#endregion
	}
}
