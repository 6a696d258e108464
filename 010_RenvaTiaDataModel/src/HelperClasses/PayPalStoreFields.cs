namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PayPalStoreEntity</summary>
    public class PayPalStoreFields
	{
		/// <summary>Creates a new PayPalStoreFields class</summary>
		public PayPalStoreFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field StoreID_Store. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.StoreID_Store); }}
		/// <summary>Gets the EntityField2 object for the field RowVersion. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.RowVersion); }}
		/// <summary>Gets the EntityField2 object for the field License. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.License); }}
		/// <summary>Gets the EntityField2 object for the field Edition. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Edition); }}
		/// <summary>Gets the EntityField2 object for the field TypeCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.TypeCode); }}
		/// <summary>Gets the EntityField2 object for the field Enabled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Enabled); }}
		/// <summary>Gets the EntityField2 object for the field SetupComplete. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.SetupComplete); }}
		/// <summary>Gets the EntityField2 object for the field StoreName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.StoreName); }}
		/// <summary>Gets the EntityField2 object for the field Company. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Company); }}
		/// <summary>Gets the EntityField2 object for the field Street1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Street1); }}
		/// <summary>Gets the EntityField2 object for the field Street2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Street2); }}
		/// <summary>Gets the EntityField2 object for the field Street3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Street3); }}
		/// <summary>Gets the EntityField2 object for the field City. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.City); }}
		/// <summary>Gets the EntityField2 object for the field StateProvCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.StateProvCode); }}
		/// <summary>Gets the EntityField2 object for the field PostalCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.PostalCode); }}
		/// <summary>Gets the EntityField2 object for the field CountryCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.CountryCode); }}
		/// <summary>Gets the EntityField2 object for the field Phone. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Phone); }}
		/// <summary>Gets the EntityField2 object for the field Fax. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Fax); }}
		/// <summary>Gets the EntityField2 object for the field Email. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Email); }}
		/// <summary>Gets the EntityField2 object for the field Website. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.Website); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownload. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.AutoDownload); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownloadMinutes. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.AutoDownloadMinutes); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownloadOnlyAway. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.AutoDownloadOnlyAway); }}
		/// <summary>Gets the EntityField2 object for the field DomesticAddressValidationSetting. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.DomesticAddressValidationSetting); }}
		/// <summary>Gets the EntityField2 object for the field InternationalAddressValidationSetting. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.InternationalAddressValidationSetting); }}
		/// <summary>Gets the EntityField2 object for the field ComputerDownloadPolicy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ComputerDownloadPolicy); }}
		/// <summary>Gets the EntityField2 object for the field DefaultEmailAccountID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.DefaultEmailAccountID); }}
		/// <summary>Gets the EntityField2 object for the field ManualOrderPrefix. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ManualOrderPrefix); }}
		/// <summary>Gets the EntityField2 object for the field ManualOrderPostfix. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ManualOrderPostfix); }}
		/// <summary>Gets the EntityField2 object for the field InitialDownloadDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.InitialDownloadDays); }}
		/// <summary>Gets the EntityField2 object for the field InitialDownloadOrder. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.InitialDownloadOrder); }}
		/// <summary>Gets the EntityField2 object for the field InsureShipClientID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.InsureShipClientID); }}
		/// <summary>Gets the EntityField2 object for the field InsureShipApiKey. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.InsureShipApiKey); }}
		/// <summary>Gets the EntityField2 object for the field WarehouseStoreID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.WarehouseStoreID); }}
		/// <summary>Gets the EntityField2 object for the field ManagedInHub. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ManagedInHub); }}
		/// <summary>Gets the EntityField2 object for the field OrderSourceID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.OrderSourceID); }}
		/// <summary>Gets the EntityField2 object for the field PlatformAmazonCarrierID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.PlatformAmazonCarrierID); }}
		/// <summary>Gets the EntityField2 object for the field ContinuationToken. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ContinuationToken); }}
		/// <summary>Gets the EntityField2 object for the field ShouldMigrate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ShouldMigrate); }}
		/// <summary>Gets the EntityField2 object for the field StoreID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.StoreID); }}
		/// <summary>Gets the EntityField2 object for the field ApiCredentialType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiCredentialType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ApiCredentialType); }}
		/// <summary>Gets the EntityField2 object for the field ApiUserName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUserName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ApiUserName); }}
		/// <summary>Gets the EntityField2 object for the field ApiPassword. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ApiPassword); }}
		/// <summary>Gets the EntityField2 object for the field ApiSignature. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiSignature { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ApiSignature); }}
		/// <summary>Gets the EntityField2 object for the field ApiCertificate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiCertificate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.ApiCertificate); }}
		/// <summary>Gets the EntityField2 object for the field LastTransactionDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastTransactionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.LastTransactionDate); }}
		/// <summary>Gets the EntityField2 object for the field LastValidTransactionDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastValidTransactionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalStoreFieldIndex.LastValidTransactionDate); }}
	}
}
