namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity AmeriCommerceStoreEntity
	/// </summary>
	public class AmeriCommerceStoreFields
	{
		#region Class Property Declarations

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StoreID_Store</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// Every accessor here reads from AmeriCommerceStoreFieldIndex. A field copied in from
			// another entity's index would not compile, because Create is chosen by the enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StoreID_Store); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.RowVersion</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Like the other accessors, this builds a new field object on each read, so a filter
			// that uses it several times calls the factory several times.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.RowVersion); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.License</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.License); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Edition</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Edition); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.TypeCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.TypeCode); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Enabled</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Enabled); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.SetupComplete</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.SetupComplete); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StoreName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StoreName); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Company</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Company); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Street1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// Street1, Street2 and Street3 each map to their own index member, so a filter on one
			// street line does not match the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Street1); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Street2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Street2); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Street3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Street3); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.City</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.City); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StateProvCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StateProvCode); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.PostalCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.PostalCode); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.CountryCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.CountryCode); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Phone</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Phone); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Fax</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Fax); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Email</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Email); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Website</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Website); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.AutoDownload</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.AutoDownload); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.AutoDownloadMinutes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are three independent
			// fields. Filtering on one does not constrain the other two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.AutoDownloadMinutes); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.AutoDownloadOnlyAway</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.AutoDownloadOnlyAway); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.DomesticAddressValidationSetting</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// The domestic and the international validation settings are separate fields, and each
			// one has to be filtered on its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.DomesticAddressValidationSetting); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.InternationalAddressValidationSetting</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.InternationalAddressValidationSetting); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ComputerDownloadPolicy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ComputerDownloadPolicy); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.DefaultEmailAccountID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.DefaultEmailAccountID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ManualOrderPrefix</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// ManualOrderPrefix and ManualOrderPostfix are distinct fields built from distinct
			// index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ManualOrderPrefix); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ManualOrderPostfix</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ManualOrderPostfix); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.InitialDownloadDays</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// InitialDownloadDays and InitialDownloadOrder are separate fields, even though their
			// names start the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.InitialDownloadDays); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.InitialDownloadOrder</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.InitialDownloadOrder); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.InsureShipClientID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// InsureShipClientID and InsureShipApiKey each get their own field object from the
			// factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.InsureShipClientID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.InsureShipApiKey</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.InsureShipApiKey); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.WarehouseStoreID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.WarehouseStoreID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ManagedInHub</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ManagedInHub); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.OrderSourceID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.OrderSourceID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.PlatformAmazonCarrierID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.PlatformAmazonCarrierID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ContinuationToken</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ContinuationToken); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.ShouldMigrate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.ShouldMigrate); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StoreID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StoreID); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Username</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Username); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.Password</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password
		{
			// Password is handed out like any other field. This accessor does nothing to the
			// stored value and only names the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.Password); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StoreUrl</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreUrl
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StoreUrl); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StoreCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StoreCode); }
		}

		/// <summary> 
		/// Property which represents the field AmeriCommerceStore.StatusCodes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusCodes
		{
			// This is the last member of the class. A field added to AmeriCommerceStoreFieldIndex
			// has no accessor here until a property is written for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmeriCommerceStoreFieldIndex.StatusCodes); }
		}

		#endregion

		#region Custom Entity Field Code

		#endregion

	}
}
