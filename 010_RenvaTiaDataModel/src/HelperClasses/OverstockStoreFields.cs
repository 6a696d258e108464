namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OverstockStoreEntity</summary>
	public class OverstockStoreFields
	{
		/// <summary>Creates a new OverstockStoreFields class</summary>
		public OverstockStoreFields()
		{			
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field StoreID_Store. Which means the PK field in parent entity Store</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// Each read calls the factory again, and the cast throws InvalidCastException if the
			// factory returns something that is not an EntityField2. This getter and StoreID below
			// use different index members, so one refers to the parent Store's key and the other
			// to this entity's own StoreID column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.StoreID_Store); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RowVersion. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is a separate index member from the RowVersion in
			// OverstockOrderItemFields. Each belongs only to its own entity's queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.RowVersion); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field License. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			// License and Edition are separate columns, each reached only through its own index
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.License); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Edition. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Edition); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TypeCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			// TypeCode is a plain column reference. The meaning of its values is set outside this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.TypeCode); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Enabled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			// Enabled and SetupComplete are separate flags. A query for stores that are ready
			// needs both to be filtered explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Enabled); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field SetupComplete. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.SetupComplete); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field StoreName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			// StoreName is read as a plain column. Any uniqueness is enforced by the database, not
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.StoreName); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Company. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Company); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Street1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// Street1, Street2 and Street3 each have their own index member. Searching an address
			// across all three needs three predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Street1); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Street2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Street2); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Street3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Street3); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field City. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.City); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field StateProvCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			// StateProvCode, PostalCode and CountryCode are independent columns. This class does
			// not check them for consistency with one another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.StateProvCode); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PostalCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.PostalCode); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CountryCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.CountryCode); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Phone. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Phone); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Fax. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Fax); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Email. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Email); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Website. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Website); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field AutoDownload. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are separate columns. A
			// filter on the minutes alone does not take the AutoDownload flag into account.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.AutoDownload); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field AutoDownloadMinutes. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.AutoDownloadMinutes); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field AutoDownloadOnlyAway. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.AutoDownloadOnlyAway); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DomesticAddressValidationSetting. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// The domestic and international validation settings use different index members and
			// must not be swapped.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.DomesticAddressValidationSetting); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field InternationalAddressValidationSetting. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.InternationalAddressValidationSetting); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ComputerDownloadPolicy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ComputerDownloadPolicy); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DefaultEmailAccountID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.DefaultEmailAccountID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ManualOrderPrefix. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// ManualOrderPrefix and ManualOrderPostfix are distinct columns, and this class does
			// not combine them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ManualOrderPrefix); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ManualOrderPostfix. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ManualOrderPostfix); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field InitialDownloadDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// InitialDownloadDays and InitialDownloadOrder are separate columns with separate
			// index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.InitialDownloadDays); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field InitialDownloadOrder. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.InitialDownloadOrder); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field InsureShipClientID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// InsureShipClientID and InsureShipApiKey are exposed like any other column. Whatever
			// is stored in them is whatever the query returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.InsureShipClientID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field InsureShipApiKey. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.InsureShipApiKey); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field WarehouseStoreID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			// WarehouseStoreID is a separate column from StoreID and StoreID_Store, and each keeps
			// its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.WarehouseStoreID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ManagedInHub. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ManagedInHub); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OrderSourceID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.OrderSourceID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PlatformAmazonCarrierID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.PlatformAmazonCarrierID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ContinuationToken. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
		{
			// ContinuationToken is a plain column reference. How it is written or read during
			// downloads is not handled by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ContinuationToken); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ShouldMigrate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.ShouldMigrate); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field StoreID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// This is this entity's own StoreID column. StoreID_Store at the top reaches the
			// parent Store's key column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.StoreID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Username. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Username); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Password. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password
		{
			// Password is the last index member used in this class. A new store column needs both
			// an index member and a getter added here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockStoreFieldIndex.Password); }
		}

	}
}
