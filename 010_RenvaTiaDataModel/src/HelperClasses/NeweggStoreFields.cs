namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity NeweggStoreEntity</summary>
	public class NeweggStoreFields
	{
		/// <summary>Creates a new StoreID field instance associated with the field: Store.StoreID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.StoreID_Store);}}
		/// <summary>Creates a new RowVersion field instance for the field 'RowVersion'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.RowVersion);}}
		/// <summary>Creates a new License field instance for the field 'License'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.License);}}
		/// <summary>Creates a new Edition field instance for the field 'Edition'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Edition);}}
		/// <summary>Creates a new TypeCode field instance for the field 'TypeCode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.TypeCode);}}
		/// <summary>Creates a new Enabled field instance for the field 'Enabled'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Enabled);}}
		/// <summary>Creates a new SetupComplete field instance for the field 'SetupComplete'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.SetupComplete);}}
		/// <summary>Creates a new StoreName field instance for the field 'StoreName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.StoreName);}}
		/// <summary>Creates a new Company field instance for the field 'Company'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Company);}}
		/// <summary>Creates a new Street1 field instance for the field 'Street1'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Street1);}}
		/// <summary>Creates a new Street2 field instance for the field 'Street2'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Street2);}}
		/// <summary>Creates a new Street3 field instance for the field 'Street3'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Street3);}}
		/// <summary>Creates a new City field instance for the field 'City'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.City);}}
		/// <summary>Creates a new StateProvCode field instance for the field 'StateProvCode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.StateProvCode);}}
		/// <summary>Creates a new PostalCode field instance for the field 'PostalCode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.PostalCode);}}
		/// <summary>Creates a new CountryCode field instance for the field 'CountryCode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.CountryCode);}}
		/// <summary>Creates a new Phone field instance for the field 'Phone'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Phone);}}
		/// <summary>Creates a new Fax field instance for the field 'Fax'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Fax);}}
		/// <summary>Creates a new Email field instance for the field 'Email'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Email);}}
		/// <summary>Creates a new Website field instance for the field 'Website'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Website);}}
		/// <summary>Creates a new AutoDownload field instance for the field 'AutoDownload'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.AutoDownload);}}
		/// <summary>Creates a new AutoDownloadMinutes field instance for the field 'AutoDownloadMinutes'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.AutoDownloadMinutes);}}
		/// <summary>Creates a new AutoDownloadOnlyAway field instance for the field 'AutoDownloadOnlyAway'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>Creates a new DomesticAddressValidationSetting field instance for the field 'DomesticAddressValidationSetting'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.DomesticAddressValidationSetting);}}
		/// <summary>Creates a new InternationalAddressValidationSetting field instance for the field 'InternationalAddressValidationSetting'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.InternationalAddressValidationSetting);}}
		/// <summary>Creates a new ComputerDownloadPolicy field instance for the field 'ComputerDownloadPolicy'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>Creates a new DefaultEmailAccountID field instance for the field 'DefaultEmailAccountID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>Creates a new ManualOrderPrefix field instance for the field 'ManualOrderPrefix'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ManualOrderPrefix);}}
		/// <summary>Creates a new ManualOrderPostfix field instance for the field 'ManualOrderPostfix'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>Creates a new InitialDownloadDays field instance for the field 'InitialDownloadDays'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.InitialDownloadDays);}}
		/// <summary>Creates a new InitialDownloadOrder field instance for the field 'InitialDownloadOrder'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>Creates a new InsureShipClientID field instance for the field 'InsureShipClientID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.InsureShipClientID);}}
		/// <summary>Creates a new InsureShipApiKey field instance for the field 'InsureShipApiKey'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>Creates a new WarehouseStoreID field instance for the field 'WarehouseStoreID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.WarehouseStoreID);}}
		/// <summary>Creates a new ManagedInHub field instance for the field 'ManagedInHub'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ManagedInHub);}}
		/// <summary>Creates a new OrderSourceID field instance for the field 'OrderSourceID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.OrderSourceID);}}
		/// <summary>Creates a new PlatformAmazonCarrierID field instance for the field 'PlatformAmazonCarrierID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>Creates a new ContinuationToken field instance for the field 'ContinuationToken'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ContinuationToken);}}
		/// <summary>Creates a new ShouldMigrate field instance for the field 'ShouldMigrate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ShouldMigrate);}}
		/// <summary>Creates a new StoreID field instance for the field 'StoreID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.StoreID);}}
		/// <summary>Creates a new SellerID field instance for the field 'SellerID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.SellerID);}}
		/// <summary>Creates a new SecretKey field instance for the field 'SecretKey'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecretKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.SecretKey);}}
		/// <summary>Creates a new ExcludeFulfilledByNewegg field instance for the field 'ExcludeFulfilledByNewegg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExcludeFulfilledByNewegg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.ExcludeFulfilledByNewegg);}}
		/// <summary>Creates a new Channel field instance for the field 'Channel'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Channel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggStoreFieldIndex.Channel);}}
	}
}
