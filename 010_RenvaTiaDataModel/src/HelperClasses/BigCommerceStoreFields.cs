/*
 * Exposes one static property per column of the BigCommerceStore entity. Each property returns an
 * EntityField2 descriptor, built on demand by EntityFieldFactory from the matching
 * BigCommerceStoreFieldIndex member. LLBLGen Pro uses such descriptors to name fields in
 * predicates, sort expressions and projections. The class holds no state, so its members are
 * reached without an instance. The only link between a property and its column is the enum member
 * passed to the factory. The property's own name plays no part in the lookup.
 */
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses {
    /// <summary>
    /// Field Creation Class for entity BigCommerceStoreEntity
    /// </summary>
	public class BigCommerceStoreFields
	{
		/// <summary>
		/// Every getter here follows the same pattern. It calls EntityFieldFactory.Create with its
		/// own enum member on each read, then casts the result to EntityField2. If the factory
		/// returned an object of another type, the cast would throw InvalidCastException at this
		/// property access, not later when a query runs. A null result would pass through the cast
		/// unchanged. StoreID_Store is separate from StoreID further down, because each reads its
		/// own enum member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.StoreID_Store))); } }
		/// <summary>
		/// RowVersion is exposed exactly like the other columns. Nothing in this class gives it
		/// special handling, so any handling it gets must come from code that uses the returned
		/// descriptor.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.RowVersion))); } }
		/// <summary>
		/// Each property name matches its enum member name one to one. If a
		/// BigCommerceStoreFieldIndex member is renamed or removed, this class stops compiling.
		/// That is how a change to the enum shows up here. Renaming only a property compiles fine
		/// but breaks its callers.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.License))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Edition))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.TypeCode))); } }
		/// <summary>
		/// Enabled and SetupComplete are two independent descriptors. Nothing in this class ties
		/// their values together or checks them against each other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Enabled))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.SetupComplete))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.StoreName))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Company))); } }
		/// <summary>
		/// Street1, Street2 and Street3 are three separate fields, each with its own index member.
		/// A query that filters on a street has to name each one it cares about. No single
		/// descriptor covers all three lines.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Street1))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Street2))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Street3))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.City))); } }
		/// <summary>
		/// StateProvCode, PostalCode and CountryCode each resolve through their own enum member,
		/// just like the address lines above them. The class does not combine them into any
		/// composite field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.StateProvCode))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.PostalCode))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.CountryCode))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Phone))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Fax))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Email))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Website))); } }
		/// <summary>
		/// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are exposed side by side. Any
		/// relation between their values belongs to the code that reads or writes them, not to
		/// these getters.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.AutoDownload))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.AutoDownloadMinutes))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.AutoDownloadOnlyAway))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.DomesticAddressValidationSetting))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.InternationalAddressValidationSetting))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ComputerDownloadPolicy))); } }
		/// <summary>
		/// DefaultEmailAccountID resolves the same way as every other getter. Whether it points at
		/// another table depends on the entity mapping, not on this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.DefaultEmailAccountID))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ManualOrderPrefix))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ManualOrderPostfix))); } }
		/// <summary>
		/// InitialDownloadDays and InitialDownloadOrder are separate index members. Using the wrong
		/// one in a predicate compiles without complaint but targets a different column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.InitialDownloadDays))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.InitialDownloadOrder))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.InsureShipClientID))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.InsureShipApiKey))); } }
		/// <summary>
		/// WarehouseStoreID, ManagedInHub and OrderSourceID follow the shared pattern. Each
		/// property read asks the factory for a fresh result.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.WarehouseStoreID))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ManagedInHub))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.OrderSourceID))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.PlatformAmazonCarrierID))); } }
		/// <summary>
		/// ContinuationToken and ShouldMigrate are plain column descriptors here. This class does
		/// not interpret their contents.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ContinuationToken))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ShouldMigrate))); } }
		/// <summary>
		/// StoreID is distinct from StoreID_Store at the top of the class. The two names differ
		/// only by a suffix, so swapping them changes which field a query refers to, and the
		/// compiler cannot catch the mistake.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.StoreID))); } }
		/// <summary>
		/// ApiUrl, ApiUserName and ApiToken sit next to the Oauth fields further down. This class
		/// returns a descriptor for each one and does not choose between them.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUrl { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ApiUrl))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUserName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ApiUserName))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiToken { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.ApiToken))); } }
		/// <summary>
		/// StatusCodes, WeightUnitOfMeasure and DownloadModifiedNumberOfDaysBack keep the same
		/// shape as the rest. Each getter is a single factory call plus a cast, with no validation
		/// of any kind.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusCodes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.StatusCodes))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightUnitOfMeasure { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.WeightUnitOfMeasure))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadModifiedNumberOfDaysBack { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.DownloadModifiedNumberOfDaysBack))); } }
		/// <summary>
		/// BigCommerceAuthentication, OauthClientId and OauthToken each map to their own index
		/// member. Any rule about which of these fields must be filled in lives outside this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BigCommerceAuthentication { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.BigCommerceAuthentication))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OauthClientId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.OauthClientId))); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OauthToken { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.OauthToken))); } }
		/// <summary>
		/// Identifier is the last property. To add a column, add a member to
		/// BigCommerceStoreFieldIndex and a property here that passes that member to the factory.
		/// The order of properties in this class has no effect on the enum values or on the factory
		/// lookup.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Identifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(BigCommerceStoreFieldIndex.Identifier))); } }
	}
}
