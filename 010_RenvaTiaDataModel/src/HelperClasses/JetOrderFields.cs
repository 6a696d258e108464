/*
 * Exposes each column of the Jet order entity as a static read-only property that returns an
 * LLBLGen Pro EntityField2, for places where a query names a field, such as a filter, a sort or a
 * projection. Every getter does the same thing: it passes one JetOrderFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class has no fields and no
 * cache, so the properties share no state, no call has to come first, and each read goes to the
 * factory again. The column a property stands for is decided only by the index member it passes,
 * not by the property name or its place in the class.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity JetOrderEntity</summary>
	public class JetOrderFields
	{
		/// <summary>Creates a new JetOrderEntity.OrderID_Order field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order
		{
			// The global:: prefix binds SD and RenvaTia from the root namespace, so a namespace or
			// type with the same first name nested under RenvaTia.Data.Model cannot capture these
			// references. The cast to EntityField2 is an explicit reference cast. If Create
			// returns an object of another type, reading the property throws InvalidCastException.
			// A null result passes through as null instead of failing at this line.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderID_Order);}
		}

		/// <summary>Creates a new JetOrderEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Nothing here stores the result, so a query that reads RowVersion twice makes two
			// Create calls with JetOrderFieldIndex.RowVersion. To use one field object in both a
			// filter and a sort, read the property once and keep the result in a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new JetOrderEntity.StoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// The compiler checks the reference to JetOrderFieldIndex.StoreID, so renaming or
			// removing that enum member breaks the build here instead of at query time. A property
			// that passes the wrong index member still compiles, and any filter built from it
			// would then target another column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.StoreID);}
		}

		/// <summary>Creates a new JetOrderEntity.CustomerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID
		{
			// The getter takes no arguments and, inside this class, does nothing but the factory
			// call and the cast. Reading it from several threads at once touches no data owned by
			// JetOrderFields; any sharing would happen in the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.CustomerID);}
		}

		/// <summary>Creates a new JetOrderEntity.OrderNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
		{
			// OrderNumber and OrderNumberComplete pass two different index members. A predicate
			// built from one therefore names a different column from the other, even though their
			// names share a prefix.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderNumber);}
		}

		/// <summary>Creates a new JetOrderEntity.OrderNumberComplete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderNumberComplete);}
		}

		/// <summary>Creates a new JetOrderEntity.OrderDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate
		{
			// Property order in the class has no effect on which field is produced, because C#
			// resolves each property by name. Moving OrderDate elsewhere in the class changes
			// nothing, as long as it still passes JetOrderFieldIndex.OrderDate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderDate);}
		}

		/// <summary>Creates a new JetOrderEntity.OrderTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal
		{
			// Reading this property computes no total. It only describes the field through its
			// index. Any amount comes from the data source when a query built with this field
			// runs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderTotal);}
		}

		/// <summary>Creates a new JetOrderEntity.LocalStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.LocalStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.IsManual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
		{
			// Like every getter here, IsManual carries no value of its own. The returned object
			// describes which column to use, and the boolean or other data lives in the entity or
			// the database row, not in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.IsManual);}
		}

		/// <summary>Creates a new JetOrderEntity.OnlineLastModified field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OnlineLastModified);}
		}

		/// <summary>Creates a new JetOrderEntity.OnlineCustomerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID
		{
			// OnlineCustomerID passes its own index, separate from the one CustomerID uses above.
			// Swapping the two index members would still compile, and the mistake would show only
			// in query results.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OnlineCustomerID);}
		}

		/// <summary>Creates a new JetOrderEntity.OnlineStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OnlineStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.OnlineStatusCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode
		{
			// OnlineStatus and OnlineStatusCode each get their own JetOrderFieldIndex member. A
			// filter meant for one must use that exact property, because the two are not linked
			// anywhere in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OnlineStatusCode);}
		}

		/// <summary>Creates a new JetOrderEntity.RequestedShipping field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RequestedShipping);}
		}

		/// <summary>Creates a new JetOrderEntity.BillFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName
		{
			// The Bill properties that start here mostly have Ship counterparts further down with
			// matching names. Each Ship getter passes its own Ship index member, so editing a Bill
			// getter leaves the Ship one unchanged. Keep both sides in step by hand when one of
			// them changes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillFirstName);}
		}

		/// <summary>Creates a new JetOrderEntity.BillMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillMiddleName);}
		}

		/// <summary>Creates a new JetOrderEntity.BillLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName
		{
			// When a new property is added, the enum member it passes must already exist in
			// JetOrderFieldIndex, or the class will not compile. The property name itself is not
			// checked against the index, so copy-and-edit additions like this one need the index
			// name changed too.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillLastName);}
		}

		/// <summary>Creates a new JetOrderEntity.BillCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillCompany);}
		}

		/// <summary>Creates a new JetOrderEntity.BillStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1
		{
			// The street lines appear as three separate index members, BillStreet1 to BillStreet3,
			// and this class builds no combined street field. A query that needs all three must
			// name each property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillStreet1);}
		}

		/// <summary>Creates a new JetOrderEntity.BillStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillStreet2);}
		}

		/// <summary>Creates a new JetOrderEntity.BillStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3
		{
			// BillStreet3 follows the same shape as BillStreet1 and BillStreet2. Only the enum
			// member changes. A typo that passes BillStreet2 here would compile and make
			// BillStreet3 queries read the second line.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillStreet3);}
		}

		/// <summary>Creates a new JetOrderEntity.BillCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillCity);}
		}

		/// <summary>Creates a new JetOrderEntity.BillStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillStateProvCode);}
		}

		/// <summary>Creates a new JetOrderEntity.BillPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillPostalCode);}
		}

		/// <summary>Creates a new JetOrderEntity.BillCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode
		{
			// BillCountryCode does no validation or normalisation. Whatever format the column
			// holds is what a query using this field works with.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillCountryCode);}
		}

		/// <summary>Creates a new JetOrderEntity.BillPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillPhone);}
		}

		/// <summary>Creates a new JetOrderEntity.BillFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillFax);}
		}

		/// <summary>Creates a new JetOrderEntity.BillEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail
		{
			// BillEmail and the later ShipEmail are independent fields with separate index
			// members. A search across both addresses needs a predicate on each property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillEmail);}
		}

		/// <summary>Creates a new JetOrderEntity.BillWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillWebsite);}
		}

		/// <summary>Creates a new JetOrderEntity.BillAddressValidationSuggestionCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount
		{
			// BillAddressValidationSuggestionCount is read like every other getter. Nothing here
			// bounds the count or checks it against the validation status fields next to it, so
			// the class enforces no link between them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillAddressValidationSuggestionCount);}
		}

		/// <summary>Creates a new JetOrderEntity.BillAddressValidationStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillAddressValidationStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.BillAddressValidationError field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillAddressValidationError);}
		}

		/// <summary>Creates a new JetOrderEntity.BillResidentialStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus
		{
			// BillResidentialStatus, BillPOBox, BillUSTerritory and BillMilitaryAddress are four
			// separate index members. This class derives none of them from the others or from the
			// address text.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillResidentialStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.BillPOBox field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillPOBox);}
		}

		/// <summary>Creates a new JetOrderEntity.BillUSTerritory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillUSTerritory);}
		}

		/// <summary>Creates a new JetOrderEntity.BillMilitaryAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillMilitaryAddress);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName
		{
			// The Ship group starts here and, for the most part, mirrors the Bill group above
			// field by field. The Ship getters pass Ship index members, so a filter on
			// ShipFirstName never targets the billing name column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipFirstName);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipMiddleName);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipLastName);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipCompany);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1
		{
			// ShipStreet1 through ShipStreet3 repeat the three-line layout of the billing street.
			// Each line is a separate field object that callers name one by one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipStreet1);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipStreet2);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3
		{
			// If the enum member here were changed to a Bill member, the code would still compile
			// and shipping-address queries would quietly read the billing column. The only guard
			// is matching each property name to its index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipStreet3);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipCity);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipStateProvCode);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipPostalCode);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode
		{
			// ShipCountryCode is independent of BillCountryCode. Comparing the two countries means
			// putting both field objects in one expression. This class does no such comparison.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipCountryCode);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipPhone);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipFax);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail
		{
			// Every read of ShipEmail calls the factory again. When the same field object must
			// show up in both a projection and a filter, hold it in a variable first.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipEmail);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipWebsite);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipAddressValidationSuggestionCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount
		{
			// ShipAddressValidationSuggestionCount matches its Bill counterpart in shape only.
			// Each uses its own index member, and this class enforces no shared value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipAddressValidationSuggestionCount);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipAddressValidationStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipAddressValidationStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipAddressValidationError field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipAddressValidationError);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipResidentialStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus
		{
			// The ShipResidentialStatus getter has no logic beyond the factory call. Whatever
			// values the column accepts are set outside this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipResidentialStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipPOBox field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipPOBox);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipUSTerritory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipUSTerritory);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipMilitaryAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress
		{
			// ShipMilitaryAddress ends the block of Ship properties that mirror Bill ones. The
			// Ship properties that follow later, such as ShipSenseHashKey and ShipAddressType,
			// have no Bill property in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipMilitaryAddress);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount
		{
			// The Rollup properties that begin here only describe fields. This class holds no
			// counting or summing logic, so reading RollupItemCount returns a field object and not
			// a count.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemCount);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemName);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemCode);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemSKU field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU
		{
			// RollupItemSKU is a separate field from RollupItemCode and RollupItemName, with one
			// index member each. A query that matches on any of the three must name that one
			// property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemSKU);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemLocation field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemLocation);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemQuantity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemQuantity);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupItemTotalWeight field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight
		{
			// RollupItemTotalWeight is not computed here from RollupItemQuantity or anything else.
			// It is an independent column reference, like every getter in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupItemTotalWeight);}
		}

		/// <summary>Creates a new JetOrderEntity.RollupNoteCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.RollupNoteCount);}
		}

		/// <summary>Creates a new JetOrderEntity.BillNameParseStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus
		{
			// BillNameParseStatus and the next getter, BillUnparsedName, sit apart from the other
			// Bill name properties but follow the same pattern. Their place in the class has no
			// effect on how they behave.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillNameParseStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.BillUnparsedName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.BillUnparsedName);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipNameParseStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus
		{
			// ShipNameParseStatus and ShipUnparsedName pair with the two Bill properties just
			// above. As elsewhere, each passes its own Ship index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipNameParseStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipUnparsedName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipUnparsedName);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipSenseHashKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey
		{
			// ShipSenseHashKey is read like every other getter, through its own index member. No
			// hashing happens in this class, and the returned object only identifies the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipSenseHashKey);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipSenseRecognitionStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipSenseRecognitionStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipAddressType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType
		{
			// ShipAddressType has no Bill counterpart in this class. Any rule that keeps Bill and
			// Ship fields in step does not apply here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipAddressType);}
		}

		/// <summary>Creates a new JetOrderEntity.CombineSplitStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.CombineSplitStatus);}
		}

		/// <summary>Creates a new JetOrderEntity.ChannelOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID
		{
			// ChannelOrderID and OrderNumber are separate index members. A lookup by one of them
			// does not match on the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ChannelOrderID);}
		}

		/// <summary>Creates a new JetOrderEntity.ShipByDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate
		{
			// ShipByDate and DeliverByDate, further down, are two distinct fields. Queries that
			// sort or filter on a deadline must pick the property they mean, because neither is
			// derived from the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.ShipByDate);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// Custom1 to Custom5 appear here, and Custom6 to Custom10 come after the Hub and
			// Verified properties. The split has no effect, because each getter is bound only by
			// the enum member it passes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom1);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom2);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom3);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom4 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom4);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom5 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom5);}
		}

		/// <summary>Creates a new JetOrderEntity.HubOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID
		{
			// HubOrderID and HubSequence are plain field references like the rest. This class
			// builds no ordering or link between them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.HubOrderID);}
		}

		/// <summary>Creates a new JetOrderEntity.HubSequence field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.HubSequence);}
		}

		/// <summary>Creates a new JetOrderEntity.Verified field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified
		{
			// Verified, VerifiedBy and VerifiedDate are three independent fields. Nothing here
			// keeps them consistent, so a query that relies on them agreeing must state each
			// condition itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Verified);}
		}

		/// <summary>Creates a new JetOrderEntity.VerifiedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.VerifiedBy);}
		}

		/// <summary>Creates a new JetOrderEntity.VerifiedDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.VerifiedDate);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom6 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
		{
			// Custom6 continues the Custom numbering. Adding a higher number needs both a matching
			// JetOrderFieldIndex member and a property like this one that passes it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom6);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom7 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom7);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom8 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom8);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom9 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom9);}
		}

		/// <summary>Creates a new JetOrderEntity.Custom10 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
		{
			// Custom10 is the last numbered Custom property in this class. Code that loops over
			// Custom fields by name must stop at Custom10 unless more properties are added here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.Custom10);}
		}

		/// <summary>Creates a new JetOrderEntity.DeliverByDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate
		{
			// DeliverByDate has its own index member, apart from ShipByDate above. A query that
			// should cover both dates needs one predicate per field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.DeliverByDate);}
		}

		/// <summary>Creates a new JetOrderEntity.OrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// OrderID and OrderID_Order, the first property in the class, pass different
			// JetOrderFieldIndex members and so stand for different fields. Using one where the
			// other is meant compiles but targets another column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.OrderID);}
		}

		/// <summary>Creates a new JetOrderEntity.MerchantOrderId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantOrderId
		{
			// MerchantOrderId is spelled with a lowercase "d", unlike the ID properties above. C#
			// names are case-sensitive, so callers must write this exact form or the code will not
			// compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(JetOrderFieldIndex.MerchantOrderId);}
		}
	}
}
