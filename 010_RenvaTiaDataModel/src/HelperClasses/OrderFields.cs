/*
 * Supplies static, read-only accessors for the Order entity's fields, one per column, so calling
 * code can name a field without holding an Order instance. Every getter follows the same path: it
 * passes the OrderFieldIndex member of the same name to the shared EntityFieldFactory.Create and
 * casts the result to EntityField2. The class keeps no fields, caches nothing and shares no state
 * between properties, so the order in which properties are read does not matter and no setup call
 * is needed first. Which column a property stands for is decided entirely by the index value it
 * passes, not by the property's name or its position in the class.
 */
namespace RenvaTia.Data.Model.HelperClasses {
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity OrderEntity</summary>
	public class OrderFields {
		/// <summary>
		/// Each read runs the factory call again, because the class does not store the result.
		/// Within this class, nothing links one read to the next, and reading OrderID twice makes
		/// two separate Create calls. The property name and the OrderFieldIndex member carry the
		/// same name only by the pattern this file follows. The compiler does not check that they
		/// match, so a getter given the wrong index would still build and would quietly describe a
		/// different column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID {
			// The explicit cast turns whatever Create returns into an EntityField2. If the object
			// returned at run time is of another type, this property throws InvalidCastException
			// on that read rather than returning null. Every other getter in the class uses the
			// same cast and would fail in the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderID);}
		}

		/// <summary>
		/// RowVersion goes through exactly the same factory call as every other property. Nothing
		/// in this class gives it special handling, so any different behaviour for this column
		/// would have to come from the factory or from code outside this file.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RowVersion);}
		}

		/// <summary>
		/// The properties are listed in a fixed order, but that order affects nothing. Each one
		/// looks up its field by an index value, not by where it sits in the class, so properties
		/// can be moved or regrouped without changing what they return.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.StoreID);}
		}

		/// <summary>
		/// CustomerID is read in the same way as StoreID. Each property passes its own index
		/// member, so the two return descriptors for different columns even though their getters
		/// look alike.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.CustomerID);}
		}

		/// <summary>
		/// OrderNumber and OrderNumberComplete pass two separate index members. A caller picks the
		/// column an expression refers to by choosing one property or the other, and neither
		/// property derives its value from the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderNumber);}
		}

		/// <summary>
		/// This getter has the same shape as OrderNumber's but passes
		/// OrderFieldIndex.OrderNumberComplete. Swapping the two index arguments would compile, but
		/// each property would then point at the other's column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderNumberComplete);}
		}

		/// <summary>
		/// OrderDate hands back a field descriptor, not a date value. This class never reads or
		/// converts any data held in the column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderDate);}
		}

		/// <summary>
		/// OrderTotal follows the same rule: it returns a descriptor only, and no arithmetic or
		/// rounding takes place here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderTotal);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.LocalStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.IsManual);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OnlineLastModified);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OnlineCustomerID);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OnlineStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OnlineStatusCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RequestedShipping);}
		}

		/// <summary>
		/// The Bill properties from here down to BillMilitaryAddress form a block that the Ship
		/// block starting at ShipFirstName mirrors name for name. The two blocks differ only in the
		/// index member each getter passes. When editing either block, check each argument against
		/// its property name, because a Bill property passing a Ship index compiles without
		/// complaint.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillFirstName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillMiddleName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillLastName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillCompany);}
		}

		/// <summary>
		/// BillStreet1, BillStreet2 and BillStreet3 are three separate index members. Each street
		/// line is a field of its own, not one field split into parts.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillStreet1);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillStreet2);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillStreet3);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillCity);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillStateProvCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillPostalCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillCountryCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillPhone);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillFax);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillEmail);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillWebsite);}
		}

		/// <summary>
		/// The three BillAddressValidation properties, like the rest of the class, only return
		/// descriptors. No address checking or counting happens here, and any value in these
		/// columns is set elsewhere.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillAddressValidationSuggestionCount);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillAddressValidationStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillAddressValidationError);}
		}

		/// <summary>
		/// BillResidentialStatus, BillPOBox, BillUSTerritory and BillMilitaryAddress each pass
		/// their own index member. Whatever values those columns hold is not interpreted anywhere
		/// in this file.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillResidentialStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillPOBox);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillUSTerritory);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillMilitaryAddress);}
		}

		/// <summary>
		/// The Ship block starts here and matches the Bill block entry for entry, from FirstName
		/// down to MilitaryAddress. Each Ship getter must pass the Ship index member of the same
		/// name, for the same reason given for the Bill block above.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipFirstName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipMiddleName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipLastName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipCompany);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipStreet1);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipStreet2);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipStreet3);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipCity);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipStateProvCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipPostalCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipCountryCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipPhone);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipFax);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipEmail);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipWebsite);}
		}

		/// <summary>
		/// These Ship validation properties mirror the Bill ones and, like them, perform no
		/// validation.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipAddressValidationSuggestionCount);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipAddressValidationStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipAddressValidationError);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipResidentialStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipPOBox);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipUSTerritory);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipMilitaryAddress);}
		}

		/// <summary>
		/// The Rollup properties from here through RollupNoteCount return descriptors for columns
		/// whose names suggest summary values. Nothing in this class computes, refreshes or checks
		/// any rollup.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemCount);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemCode);}
		}

		/// <summary>
		/// RollupItemSKU is reached in the same way as the other Rollup properties, so a query that
		/// filters on it names the column through this descriptor.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemSKU);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemLocation);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemQuantity);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupItemTotalWeight);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RollupNoteCount);}
		}

		/// <summary>
		/// The name-parse properties for Bill and Ship sit after the Rollup block rather than
		/// inside their address blocks. This grouping is only where they appear in the text and has
		/// no effect on how they behave.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillNameParseStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.BillUnparsedName);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipNameParseStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipUnparsedName);}
		}

		/// <summary>
		/// ShipSenseHashKey and ShipSenseRecognitionStatus use the same factory path as every other
		/// property. This class neither computes nor checks any hash key.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipSenseHashKey);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipSenseRecognitionStatus);}
		}

		/// <summary>
		/// ShipAddressType is kept apart from the main Ship block. Like the others, its column is
		/// fixed by its own index member, not by where it appears.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipAddressType);}
		}

		/// <summary>
		/// CombineSplitStatus returns only the descriptor. Any combining or splitting of orders
		/// happens outside this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.CombineSplitStatus);}
		}

		/// <summary>
		/// ChannelOrderID is its own column, separate from OrderID and HubOrderID, because each of
		/// the three passes a different index member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ChannelOrderID);}
		}

		/// <summary>
		/// ShipByDate and DeliverByDate, the last property in the class, are related only by their
		/// names. This class enforces no ordering or constraint between the two dates.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShipByDate);}
		}

		/// <summary>
		/// Custom1 to Custom5 appear here, and Custom6 to Custom10 appear further down after the
		/// Verified properties. The gap in numbering is only a matter of layout, and each CustomN
		/// getter passes OrderFieldIndex.CustomN.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom1);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom2);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom3);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom4);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom5);}
		}

		/// <summary>
		/// HubOrderID and HubSequence are two independent fields. This class does not generate or
		/// check any sequence value.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.HubOrderID);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.HubSequence);}
		}

		/// <summary>
		/// Verified, VerifiedBy and VerifiedDate pass separate index members. Nothing here keeps
		/// them consistent with one another, such as requiring a date whenever Verified is set.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Verified);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.VerifiedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.VerifiedDate);}
		}

		/// <summary>
		/// This is the second run of custom fields, and it continues the same numbering from
		/// Custom5. When adding or editing one, make the number in the property name match the
		/// number in the index member it passes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom6);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom7);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom8);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom9);}
		}

		/// <summary>
		/// Custom10 is the highest custom property in the class. Its getter passes
		/// OrderFieldIndex.Custom10 exactly as the lower-numbered custom properties pass theirs.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Custom10);}
		}

		/// <summary>
		/// DeliverByDate is the last property and follows the same single-call pattern as every
		/// getter above it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.DeliverByDate);}
		}
	}
}
