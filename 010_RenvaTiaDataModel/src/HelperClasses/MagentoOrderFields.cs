/*
 * Hands out LLBLGen EntityField2 objects for the columns of MagentoOrderEntity through static
 * read-only properties, so callers can name a field without building one by hand. Every getter
 * follows the same path: it passes one MagentoOrderFieldIndex member to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class stores nothing, so no property depends on
 * another and the order of calls does not matter. Each read calls the factory again, so a caller
 * that needs one field object across several expressions should keep the reference it got rather
 * than read the property twice.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MagentoOrderEntity</summary>
	public class MagentoOrderFields
	{
		/// <summary>Creates a new MagentoOrderEntity.OrderID_Order field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order
		{
			// The enum member passed here is OrderID_Order, which is a different index from
			// OrderID, OrderID_GenericModuleOrder and MagentoOrderID further down, so these
			// look-alike names must not be swapped when building predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderID_Order); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The explicit cast throws InvalidCastException if the factory returns an object of
			// another field type; a null from the factory passes through the cast and reaches the
			// caller as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new MagentoOrderEntity.StoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// Nothing is cached: the factory call runs on every read, so reading StoreID twice
			// yields whatever two separate Create calls return.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.StoreID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.CustomerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID
		{
			// The property name and the enum member name are kept identical in every getter of
			// this class; breaking that match in any one getter would hand out a field for a
			// different column without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.CustomerID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
		{
			// Like every property here this getter takes no arguments and does no checks, so every
			// rule about the field comes from the factory and the enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderNumber); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderNumberComplete field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete
		{
			// Reads the OrderNumberComplete index, which sits next to OrderNumber but is its own
			// enum member and therefore its own field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderNumberComplete); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate
		{
			// Static access means no MagentoOrderFields instance is needed, for example
			// MagentoOrderFields.OrderDate can be used directly inside a sort or filter
			// expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderDate); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal
		{
			// The same index-to-factory-to-cast path as the other getters; only the enum member
			// OrderTotal changes what comes back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderTotal); }
		}

		/// <summary>Creates a new MagentoOrderEntity.LocalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
		{
			// LocalStatus and OnlineStatus further down are two separate enum members, so each
			// property yields a field for its own column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.LocalStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.IsManual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
		{
			// A fresh factory call per read means a maintainer adding caching here would change
			// behaviour for any caller that alters the returned field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.IsManual); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OnlineLastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified
		{
			// OnlineLastModified is its own index, separate from OrderDate above, and maps to the
			// field the factory builds for that member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OnlineLastModified); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OnlineCustomerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID
		{
			// OnlineCustomerID and CustomerID above go through distinct enum members, so choosing
			// one over the other selects a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OnlineCustomerID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OnlineStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus
		{
			// Pairs with OnlineStatusCode below; both pass separate members to the factory and
			// neither getter relies on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OnlineStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OnlineStatusCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode
		{
			// Passes OnlineStatusCode to the factory; the cast to EntityField2 is the only thing
			// this getter adds to what Create returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OnlineStatusCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RequestedShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping
		{
			// Same single-expression getter; RequestedShipping is looked up only through the enum
			// member named here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RequestedShipping); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName
		{
			// Opens the block of billing properties; each Bill property below has a matching Ship
			// property later in the class with its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillFirstName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName
		{
			// Middle name uses its own index, BillMiddleName, and is not derived from the first or
			// last name fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillMiddleName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName
		{
			// When copying a Bill getter to make a Ship one, both the property name and the enum
			// member inside Create have to change, or the Ship property will return a billing
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillLastName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany
		{
			// Calls the factory with BillCompany and casts; no state from earlier property reads
			// affects the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillCompany); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1
		{
			// BillStreet1, BillStreet2 and BillStreet3 are three separate indexes, one field
			// object per street line.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillStreet1); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2
		{
			// Second street line; reading it does not read or touch BillStreet1 or BillStreet3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillStreet2); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillStreet3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3
		{
			// Third street line, the last of the three billing street indexes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillStreet3); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity
		{
			// Returns the field the factory builds for BillCity; any failure inside Create
			// propagates straight to the caller because nothing here catches exceptions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillCity); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillStateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode
		{
			// BillStateProvCode maps only to its own index; this class does no validation or
			// lookup of codes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillStateProvCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode
		{
			// Same factory-and-cast path, keyed by BillPostalCode.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillPostalCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillCountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode
		{
			// BillCountryCode follows the same pattern; the enum member alone decides which field
			// comes back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillCountryCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone
		{
			// Phone, fax, email and website for billing each get their own index and their own
			// getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillPhone); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax
		{
			// Passes BillFax to the factory and returns the cast result unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillFax); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail
		{
			// Uses the BillEmail member; the matching ShipEmail getter further down uses a
			// separate index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillEmail); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillWebsite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite
		{
			// BillWebsite is the last of the billing contact indexes before the address validation
			// group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillWebsite); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillAddressValidationSuggestionCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount
		{
			// Starts the billing address validation group of suggestion count, status and error,
			// each with its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillAddressValidationSuggestionCount); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillAddressValidationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus
		{
			// BillAddressValidationStatus is a separate index from the suggestion count above and
			// the error below.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillAddressValidationStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillAddressValidationError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError
		{
			// Returns the field for BillAddressValidationError by the same single factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillAddressValidationError); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillResidentialStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus
		{
			// BillResidentialStatus is fetched by its own index like the other billing address
			// flags that follow.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillResidentialStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillPOBox field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox
		{
			// BillPOBox follows the same pattern; no value is read or written here, only the field
			// description is produced.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillPOBox); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillUSTerritory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory
		{
			// Calls Create with BillUSTerritory and casts the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillUSTerritory); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillMilitaryAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress
		{
			// Last billing address flag; its Ship counterpart is ShipMilitaryAddress near the end
			// of the shipping block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillMilitaryAddress); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName
		{
			// Opens the shipping block, which repeats the billing properties in the same order,
			// each with a Ship-prefixed enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipFirstName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName
		{
			// ShipMiddleName has its own index and is not built from the other name fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipMiddleName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName
		{
			// Mirrors BillLastName but passes ShipLastName, so the factory returns the shipping
			// column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipLastName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany
		{
			// Same getter shape as every other property; only the ShipCompany member differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipCompany); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1
		{
			// ShipStreet1 is the first of three shipping street indexes, matching the three
			// billing ones.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipStreet1); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2
		{
			// Second shipping street line, looked up independently of the other two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipStreet2); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipStreet3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3
		{
			// Third shipping street line, passed to the factory as ShipStreet3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipStreet3); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity
		{
			// Factory exceptions propagate unchanged because the getter has no try block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipCity); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipStateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode
		{
			// ShipStateProvCode goes through its own index; no code translation happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipStateProvCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode
		{
			// Returns the cast field for ShipPostalCode.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipPostalCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipCountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode
		{
			// ShipCountryCode is selected purely by its enum member, like BillCountryCode in the
			// billing block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipCountryCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone
		{
			// Shipping phone, fax, email and website each have their own indexes, in the same
			// order as the billing ones.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipPhone); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax
		{
			// Passes ShipFax to the factory and casts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipFax); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail
		{
			// ShipEmail is a separate index from BillEmail, so filtering on one does not involve
			// the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipEmail); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipWebsite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite
		{
			// Last shipping contact index before the shipping address validation group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipWebsite); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipAddressValidationSuggestionCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount
		{
			// Begins the shipping validation group, which mirrors the billing one index by index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipAddressValidationSuggestionCount); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipAddressValidationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus
		{
			// ShipAddressValidationStatus is its own enum member, separate from the count above
			// and the error below.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipAddressValidationStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipAddressValidationError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError
		{
			// Returns the field for ShipAddressValidationError through the same factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipAddressValidationError); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipResidentialStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus
		{
			// ShipResidentialStatus follows the same factory-and-cast path.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipResidentialStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipPOBox field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox
		{
			// ShipPOBox has its own index, distinct from BillPOBox.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipPOBox); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipUSTerritory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory
		{
			// Calls Create with ShipUSTerritory; the cast is the only step added to the factory
			// result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipUSTerritory); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipMilitaryAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress
		{
			// Closes the shipping address block that mirrors the billing block from BillFirstName
			// onward.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipMilitaryAddress); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount
		{
			// Starts the group of Rollup indexes; each is fetched by its own enum member, and this
			// class computes no rollup values itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemCount); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName
		{
			// RollupItemName is an index of its own, unrelated in this code to RollupItemCount
			// above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode
		{
			// Same getter shape; the enum member RollupItemCode picks the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemCode); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemSKU field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU
		{
			// RollupItemSKU goes to the factory as its own member and comes back cast to
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemSKU); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation
		{
			// RollupItemLocation follows the same single-call pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemLocation); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity
		{
			// RollupItemQuantity is a separate index; this getter neither reads nor sums any item
			// data.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemQuantity); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupItemTotalWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight
		{
			// Passes RollupItemTotalWeight to the factory; no weight is calculated here, only the
			// field description is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupItemTotalWeight); }
		}

		/// <summary>Creates a new MagentoOrderEntity.RollupNoteCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount
		{
			// RollupNoteCount is the last Rollup index, separate from the item group above it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.RollupNoteCount); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillNameParseStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus
		{
			// Name parsing status and unparsed name come in a billing pair here and a shipping
			// pair below, four indexes in all.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillNameParseStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.BillUnparsedName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName
		{
			// Returns the field for BillUnparsedName, which is a separate index from the parsed
			// name parts above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.BillUnparsedName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipNameParseStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus
		{
			// Shipping counterpart of BillNameParseStatus, with its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipNameParseStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipUnparsedName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName
		{
			// ShipUnparsedName uses its own index; the getter does no name parsing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipUnparsedName); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipSenseHashKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey
		{
			// Passes ShipSenseHashKey to the factory; no hash is computed in this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipSenseHashKey); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipSenseRecognitionStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus
		{
			// ShipSenseRecognitionStatus is looked up by its own enum member through the same
			// factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipSenseRecognitionStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipAddressType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType
		{
			// ShipAddressType follows the same index-to-factory-to-cast path.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipAddressType); }
		}

		/// <summary>Creates a new MagentoOrderEntity.CombineSplitStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus
		{
			// CombineSplitStatus is fetched by its enum member only; no combine or split logic
			// lives here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.CombineSplitStatus); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ChannelOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID
		{
			// ChannelOrderID has its own index, apart from the several OrderID-style indexes
			// elsewhere in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ChannelOrderID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.ShipByDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate
		{
			// ShipByDate and DeliverByDate further down are separate indexes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.ShipByDate); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// Custom1 through Custom5 appear here in order, and Custom6 through Custom10 come
			// after the Hub and Verified properties; all ten use distinct enum members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom1); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
		{
			// Same getter shape as Custom1, keyed by Custom2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom2); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			// Returns the field for Custom3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom3); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
		{
			// Returns the field for Custom4 through one factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom4); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
		{
			// Custom5 is the last of the first run of custom indexes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom5); }
		}

		/// <summary>Creates a new MagentoOrderEntity.HubOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID
		{
			// HubOrderID and HubSequence are two separate indexes with one getter each.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.HubOrderID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.HubSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence
		{
			// Passes HubSequence to the factory and casts the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.HubSequence); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Verified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified
		{
			// Starts the Verified group of flag, user and date, three enum members read
			// independently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Verified); }
		}

		/// <summary>Creates a new MagentoOrderEntity.VerifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy
		{
			// VerifiedBy is its own index; nothing here checks it against Verified.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.VerifiedBy); }
		}

		/// <summary>Creates a new MagentoOrderEntity.VerifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate
		{
			// VerifiedDate is fetched by its own enum member; reading it does not read Verified or
			// VerifiedBy.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.VerifiedDate); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
		{
			// Custom6 resumes the custom index series that stopped at Custom5 above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom6); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
		{
			// Returns the field for Custom7.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom7); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
		{
			// Returns the field for Custom8 through the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom8); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom9 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
		{
			// Custom9 follows the same single-call pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom9); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Custom10 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
		{
			// Custom10 is the last custom index in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Custom10); }
		}

		/// <summary>Creates a new MagentoOrderEntity.DeliverByDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate
		{
			// DeliverByDate has its own index, distinct from ShipByDate above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.DeliverByDate); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderID_GenericModuleOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_GenericModuleOrder
		{
			// OrderID_GenericModuleOrder is another OrderID-like member; the suffix is part of the
			// enum name and chooses a different index than OrderID_Order or OrderID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderID_GenericModuleOrder); }
		}

		/// <summary>Creates a new MagentoOrderEntity.AmazonOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderID
		{
			// AmazonOrderID is fetched through MagentoOrderFieldIndex like every other property
			// here, so it is a field of MagentoOrderEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.AmazonOrderID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.IsFBA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFBA
		{
			// IsFBA, IsPrime and IsSameDay are three separate flag indexes with one getter each.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.IsFBA); }
		}

		/// <summary>Creates a new MagentoOrderEntity.IsPrime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrime
		{
			// Passes IsPrime to the factory and casts the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.IsPrime); }
		}

		/// <summary>Creates a new MagentoOrderEntity.IsSameDay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSameDay
		{
			// IsSameDay follows the same pattern as the two flags above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.IsSameDay); }
		}

		/// <summary>Creates a new MagentoOrderEntity.Marketplace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Marketplace
		{
			// Marketplace is selected by its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.Marketplace); }
		}

		/// <summary>Creates a new MagentoOrderEntity.OrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// Plain OrderID is a separate enum member from OrderID_Order at the top of the class
			// and OrderID_GenericModuleOrder above, so these names select different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.OrderID); }
		}

		/// <summary>Creates a new MagentoOrderEntity.MagentoOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MagentoOrderID
		{
			// MagentoOrderID is the last field index exposed; a new field needs both a
			// MagentoOrderFieldIndex member and a getter written in this same shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderFieldIndex.MagentoOrderID); }
		}

		/// <summary>CTor</summary>
		public MagentoOrderFields()
		{
		}
	}
}
