/*
 * Gives each column of the EtsyStoreEntity a static EntityField2 property for use in LLBLGen Pro
 * predicates, sort clauses and projections. Each getter hands a single EtsyStoreFieldIndex member
 * to EntityFieldFactory.Create and casts the result to EntityField2. The class stores nothing
 * between calls, so every property read is a fresh factory call. No call order is required among
 * the properties.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EtsyStoreEntity</summary>
	public class EtsyStoreFields
	{
		/// <summary>
		/// StoreID_Store and the StoreID declared near the end pass different EtsyStoreFieldIndex
		/// members. The two properties are not interchangeable in a query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.StoreID_Store);}}
		/// <summary>
		/// RowVersion is built by the same factory call as the other fields. Nothing in this getter
		/// treats it differently from a plain column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.RowVersion);}}
		/// <summary>
		/// License and Edition each pass the member of their own name. As with every getter here, a
		/// returned object that is not an EntityField2 makes the cast throw InvalidCastException.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.License);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Edition);}}
		/// <summary>
		/// TypeCode is exposed as a plain field. Any meaning of its values is applied outside this
		/// class, since the getter passes only the index.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.TypeCode);}}
		/// <summary>
		/// Enabled and SetupComplete are separate indexes. A filter for stores that are both
		/// enabled and set up needs a predicate on each field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Enabled);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.SetupComplete);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.StoreName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Company);}}
		/// <summary>
		/// Street1, Street2 and Street3 map to three distinct indexes. Matching an address line in
		/// any position means combining predicates on all three.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Street1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Street2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Street3);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.City);}}
		/// <summary>
		/// StateProvCode, PostalCode and CountryCode resolve the same way as the street fields.
		/// Each one yields its own field, with no link between them made here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.StateProvCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.PostalCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.CountryCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Phone);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Fax);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Email);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.Website);}}
		/// <summary>
		/// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are three independent
		/// indexes. Filtering on one of them places no condition on the other two.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.AutoDownload);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.AutoDownloadMinutes);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>
		/// The domestic and international address validation settings pass separate members. A
		/// query that cares about both must reference both properties.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.DomesticAddressValidationSetting);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.InternationalAddressValidationSetting);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>
		/// DefaultEmailAccountID resolves like any other column. The getter does not relate it to
		/// any other entity; any join has to be built by the caller.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>
		/// ManualOrderPrefix and ManualOrderPostfix are distinct indexes, and this getter only
		/// returns the field, not a stored value.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ManualOrderPrefix);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>
		/// InitialDownloadDays and InitialDownloadOrder each pass the enum member of their own name
		/// through the same factory call.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.InitialDownloadDays);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>
		/// The getter takes no entity, so the field it returns is not tied to any row's value.
		/// Actual values come from an entity instance or from query results.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.InsureShipClientID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>
		/// WarehouseStoreID is separate from both StoreID and StoreID_Store. A filter on it does
		/// not match either of those fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.WarehouseStoreID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ManagedInHub);}}
		/// <summary>
		/// OrderSourceID and PlatformAmazonCarrierID follow the same pattern. Each read makes one
		/// call to EntityFieldFactory.Create with its own index.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.OrderSourceID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>
		/// ContinuationToken is exposed as a plain field like the rest. The getter applies no
		/// parsing or conversion of its contents.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ContinuationToken);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.ShouldMigrate);}}
		/// <summary>
		/// StoreID passes EtsyStoreFieldIndex.StoreID, which is a different member from the
		/// StoreID_Store at the top of the class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.StoreID);}}
		/// <summary>
		/// EtsyShopID, EtsyLoginName and EtsyStoreName are three separate indexes. EtsyStoreName is
		/// likewise separate from the StoreName declared earlier.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsyShopID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.EtsyShopID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsyLoginName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.EtsyLoginName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsyStoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.EtsyStoreName);}}
		/// <summary>
		/// OAuthToken and OAuthTokenSecret resolve like every other getter here. Each read is a new
		/// factory call with the member of the same name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OAuthToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.OAuthToken);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OAuthTokenSecret { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyStoreFieldIndex.OAuthTokenSecret);}}
	}
}
