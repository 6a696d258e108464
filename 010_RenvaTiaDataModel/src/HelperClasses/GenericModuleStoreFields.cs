///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GenericModuleStoreEntity</summary>
	public class GenericModuleStoreFields
	{
		/// <summary>
		/// Unlike the other properties in this class, this one has no summary, and it passes its
		/// own enum member, StoreID_Store. That member is separate from the one StoreID passes, so
		/// the two getters ask the factory for different index slots.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// The getter has no backing field, so each read calls EntityFieldFactory.Create again.
			// Keep the result in a local when later code must act on the same field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.StoreID_Store);}
		}
		
		/// <summary>Creates a new StoreIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// The explicit cast to EntityField2 throws InvalidCastException at run time if the
			// factory returns an object of another type; a null passes through the cast unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.StoreID); }
		}
		/// <summary>Creates a new ModuleUsernameValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleUsername
		{
			// Because the property is static, a field can be obtained without any
			// GenericModuleStoreEntity instance, which is what predicate and sort building in
			// LLBLGen queries need.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleUsername); }
		}
		/// <summary>Creates a new ModulePasswordValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModulePassword
		{
			// The enum member passed here must match the property name. A copied getter left with
			// the previous member would silently describe the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModulePassword); }
		}
		/// <summary>Creates a new ModuleUrlValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleUrl
		{
			// LLBLGen overloads operators on EntityField2, so GenericModuleStoreFields.ModuleUrl
			// == someUrl yields a comparison predicate rather than a bool.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleUrl); }
		}
		/// <summary>Creates a new ModuleVersionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleVersion
		{
			// Only the GenericModuleStoreFieldIndex value differs between this getter and its
			// neighbours; the factory call and the cast are otherwise identical.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleVersion); }
		}
		/// <summary>Creates a new ModulePlatformValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModulePlatform
		{
			// Reading this property changes no state in this class, since the class declares no
			// fields to hold any.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModulePlatform); }
		}
		/// <summary>Creates a new ModuleDeveloperValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDeveloper
		{
			// The returned field can go wherever an LLBLGen API expects an EntityField2, such as a
			// predicate, a sort clause or a projection.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleDeveloper); }
		}
		/// <summary>Creates a new ModuleOnlineStoreCodeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStoreCode
		{
			// Adding a column to this entity needs both a new GenericModuleStoreFieldIndex member
			// and a getter like this one that passes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineStoreCode); }
		}
		/// <summary>Creates a new RowVersionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// For example, GenericModuleStoreFields.RowVersion | SortOperator.Descending turns
			// this field into a sort clause through LLBLGen's | overload.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.RowVersion); }
		}
		/// <summary>Creates a new LicenseValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			// Two reads of this property make two factory calls, so a setting made on the object
			// from one read is not guaranteed to show on the next read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.License); }
		}
		/// <summary>Creates a new ModuleStatusCodesValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleStatusCodes
		{
			// No argument check is needed, because the index is a compile-time enum member and the
			// factory always receives a defined GenericModuleStoreFieldIndex value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleStatusCodes); }
		}
		/// <summary>Creates a new ModuleDownloadPageSizeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDownloadPageSize
		{
			// GenericModuleStoreFields.ModuleDownloadPageSize > 0 produces a greater-than
			// predicate through LLBLGen's operator overloads on EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleDownloadPageSize); }
		}
		/// <summary>Creates a new ModuleRequestTimeoutValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleRequestTimeout
		{
			// The getter body is a single factory call, so any exception the factory raises for
			// this index reaches the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleRequestTimeout); }
		}
		/// <summary>Creates a new EditionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			// The class declares no constructor, so the compiler supplies a public one, but no
			// instance is needed because every member is static.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Edition); }
		}
		/// <summary>Creates a new ModuleDownloadStrategyValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDownloadStrategy
		{
			// Predicates built from this and other getters can be combined in an LLBLGen
			// PredicateExpression, with each getter call supplying its own field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleDownloadStrategy); }
		}
		/// <summary>Creates a new ModuleOnlineStatusSupportValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStatusSupport
		{
			// Where this property sits in the class has no effect; only the enum member passed to
			// the factory decides which field comes back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineStatusSupport); }
		}
		/// <summary>Creates a new ModuleOnlineStatusDataTypeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStatusDataType
		{
			// Callers receive the field already typed as EntityField2, so they need no cast of
			// their own before using it in adapter queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineStatusDataType); }
		}
		/// <summary>Creates a new ModuleOnlineCustomerSupportValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineCustomerSupport
		{
			// A filter such as GenericModuleStoreFields.ModuleOnlineCustomerSupport == false works
			// as for any other property here, since every getter follows one pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineCustomerSupport); }
		}
		/// <summary>Creates a new ModuleOnlineCustomerDataTypeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineCustomerDataType
		{
			// The field can be added to a ResultsetFields projection to fetch only chosen columns
			// instead of whole entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineCustomerDataType); }
		}
		/// <summary>Creates a new ModuleOnlineShipmentDetailsValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineShipmentDetails
		{
			// The property has no setter, so callers cannot replace the field definition and can
			// only request it again from the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleOnlineShipmentDetails); }
		}
		/// <summary>Creates a new ModuleHttpExpect100ContinueValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleHttpExpect100Continue
		{
			// Every getter names the factory by its fully qualified FactoryClasses path, so the
			// file compiles without any using directives.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleHttpExpect100Continue); }
		}
		/// <summary>Creates a new ModuleResponseEncodingValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleResponseEncoding
		{
			// For a grouped query, this field can be added to a GroupByCollection; the getter
			// supplies the needed EntityField2 without an entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ModuleResponseEncoding); }
		}
		/// <summary>Creates a new SchemaVersionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchemaVersion
		{
			// The field is obtained exactly like the others; nothing in this getter checks the
			// stored version or compares it with anything.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.SchemaVersion); }
		}
		/// <summary>Creates a new TypeCodeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			// For example, GenericModuleStoreFields.TypeCode == 3 compares this column with the
			// value 3 in the SQL the adapter generates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.TypeCode); }
		}
		/// <summary>Creates a new EnabledValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			// A typical filter is GenericModuleStoreFields.Enabled == true, which the adapter
			// turns into a WHERE condition on this column when the fetch runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Enabled); }
		}
		/// <summary>Creates a new SetupCompleteValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			// (GenericModuleStoreFields.Enabled == true) & (GenericModuleStoreFields.SetupComplete
			// == true) requires both conditions, since LLBLGen overloads & and | on predicates for
			// AND and OR.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.SetupComplete); }
		}
		/// <summary>Creates a new StoreNameValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			// GenericModuleStoreFields.StoreName % "A%" builds a LIKE predicate through LLBLGen's
			// % overload on the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.StoreName); }
		}
		/// <summary>Creates a new CompanyValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			// Company has its own enum member, separate from StoreName's, so sorting or filtering
			// on one never involves the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Company); }
		}
		/// <summary>Creates a new Street1Value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// This getter only hands back the field definition; nothing here validates, trims or
			// joins address values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Street1); }
		}
		/// <summary>Creates a new Street2Value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			// Street2 passes its own named enum member, not one derived from Street1's, so each
			// street getter can be checked by reading its line alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Street2); }
		}
		/// <summary>Creates a new Street3Value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			// GenericModuleStoreFields.Street3 == DBNull.Value yields an IS NULL predicate in
			// LLBLGen rather than an equality comparison.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Street3); }
		}
		/// <summary>Creates a new CityValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			// City can serve as a grouping or sort key, since the field carries the entity and
			// column information the adapter uses to write the SQL.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.City); }
		}
		/// <summary>Creates a new StateProvCodeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			// Sorting by region and then city can use a SortExpression holding StateProvCode and
			// then City, each combined with SortOperator.Ascending.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.StateProvCode); }
		}
		/// <summary>Creates a new PostalCodeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			// The getter passes no type information, only the index, so a comparison value must
			// suit whatever type the factory maps this column to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.PostalCode); }
		}
		/// <summary>Creates a new CountryCodeValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			// GenericModuleStoreFields.CountryCode != "US" builds a not-equal predicate that keeps
			// rows whose code differs from US.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.CountryCode); }
		}
		/// <summary>Creates a new PhoneValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			// No formatting or normalisation is applied here; the getter only returns the field
			// definition for query building.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Phone); }
		}
		/// <summary>Creates a new FaxValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			// Passing this field to an IncludeFieldsList limits an entity fetch to the listed
			// columns rather than loading every field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Fax); }
		}
		/// <summary>Creates a new EmailValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// GenericModuleStoreFields.Email == address returns a predicate, and the match is then
			// made by the database under its own rules, not by this code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Email); }
		}
		/// <summary>Creates a new WebsiteValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			// This field can also go in an ExcludeFieldsList so that an entity fetch leaves the
			// column out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.Website); }
		}
		/// <summary>Creates a new AutoDownloadValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			// GenericModuleStoreFields.AutoDownload == true builds an equality predicate on this
			// column alone, independent of the related getters that follow.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AutoDownload); }
		}
		/// <summary>Creates a new AutoDownloadMinutesValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			// For example, GenericModuleStoreFields.AutoDownloadMinutes >= 15 matches rows whose
			// value is 15 or more.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AutoDownloadMinutes); }
		}
		/// <summary>Creates a new AutoDownloadOnlyAwayValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			// Asking for this field neither creates nor fetches the other auto-download fields;
			// each getter makes its own factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AutoDownloadOnlyAway); }
		}
		/// <summary>Creates a new DomesticAddressValidationSettingValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// The domestic and international settings are separate columns with separate index
			// members, so a query that needs both must reference both getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.DomesticAddressValidationSetting); }
		}
		/// <summary>Creates a new InternationalAddressValidationSettingValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			// LLBLGen's SetObjectAlias can tie the field from this getter to an aliased entity
			// when the same table appears more than once in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.InternationalAddressValidationSetting); }
		}
		/// <summary>Creates a new ComputerDownloadPolicyValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			// The getter takes no argument naming a row; per-row conditions come only from the
			// predicates a caller builds on the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ComputerDownloadPolicy); }
		}
		/// <summary>Creates a new DefaultEmailAccountIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			// The getter declares no relation to any other entity, so joining on this ID needs a
			// relation supplied by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.DefaultEmailAccountID); }
		}
		/// <summary>Creates a new ManualOrderPrefixValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// This prefix field and the postfix field below map to separate index members, so
			// reading one getter says nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ManualOrderPrefix); }
		}
		/// <summary>Creates a new ManualOrderPostfixValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			// The pattern matches the prefix getter above with only the enum member changed;
			// mixing up the two members would swap the columns in every query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ManualOrderPostfix); }
		}
		/// <summary>Creates a new InitialDownloadDaysValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// GenericModuleStoreFields.InitialDownloadDays < 30 yields a less-than predicate; this
			// class applies no range to the value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.InitialDownloadDays); }
		}
		/// <summary>Creates a new InitialDownloadOrderValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			// Being static and parameterless, the getter is easy to call inline in query code, but
			// each call still reaches the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.InitialDownloadOrder); }
		}
		/// <summary>Creates a new ContinuationTokenValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
		{
			// No column value is read here, so the getter has no behaviour of its own for empty or
			// missing tokens; those cases depend on the predicates a caller builds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ContinuationToken); }
		}
		/// <summary>Creates a new ShouldMigrateValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
		{
			// GenericModuleStoreFields.ShouldMigrate == true gives an equality predicate that can
			// be joined with & to narrow any other filter built from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ShouldMigrate); }
		}
		/// <summary>Creates a new InsureShipClientIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// The getter returns the field description only, never a stored client value; reading
			// the value needs an entity fetched through the adapter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.InsureShipClientID); }
		}
		/// <summary>Creates a new InsureShipApiKeyValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			// As with ModulePassword, this getter exposes only the column definition, and the
			// stored content is reached only through fetched entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.InsureShipApiKey); }
		}
		/// <summary>Creates a new WarehouseStoreIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			// GenericModuleStoreFields.WarehouseStoreID != DBNull.Value builds an IS NOT NULL
			// predicate, selecting rows where this column is set.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.WarehouseStoreID); }
		}
		/// <summary>Creates a new ManagedInHubValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			// Renaming this enum member requires changing this line to match, since the factory
			// and the enum are the getter's only dependencies.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.ManagedInHub); }
		}
		/// <summary>Creates a new OrderSourceIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			// Adding GenericModuleStoreFields.OrderSourceID | SortOperator.Ascending to a
			// SortExpression orders fetched rows by this column, lowest first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.OrderSourceID); }
		}
		/// <summary>Creates a new AmazonMerchantIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonMerchantID
		{
			// This getter and the three after it share the pattern and differ only in the enum
			// member each passes to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AmazonMerchantID); }
		}
		/// <summary>Creates a new AmazonAuthTokenValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonAuthToken
		{
			// Nothing caches the result, so reading this property inside a loop builds the field
			// on every pass; move the read out of the loop if that matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AmazonAuthToken); }
		}
		/// <summary>Creates a new AmazonApiRegionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonApiRegion
		{
			// Equality filters on this field use the same == overload as the others, and the
			// compared value must suit the column the factory maps.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.AmazonApiRegion); }
		}
		/// <summary>Creates a new PlatformAmazonCarrierIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
		{
			// An IN-list filter can be written as a FieldCompareRangePredicate over this field
			// with a set of values such as 1, 2 and 3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.PlatformAmazonCarrierID); }
		}
		/// <summary>Creates a new IncludeMillisecondsValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeMilliseconds
		{
			// This is the last getter, and the class does not enumerate the index enum, so each
			// new GenericModuleStoreFieldIndex member needs a matching getter added by hand.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericModuleStoreFieldIndex.IncludeMilliseconds); }
		}
	}
}
