/*
 * Gives the ORM a field descriptor for each column of ThreeDCartOrderEntity, one static read-only
 * property per field, so query code can name a field by property instead of by enum index. Every
 * getter does the same thing: it passes one ThreeDCartOrderFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no fields and
 * caches nothing, so each read goes back to the factory and no call must come before another. The
 * properties fall into groups by name prefix: order data, parallel Bill and Ship address blocks,
 * Rollup values, and numbered Custom slots.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ThreeDCartOrderEntity.
	/// </summary>
	public class ThreeDCartOrderFields
	{
		/// <summary>
		/// OrderID_Order and OrderID (the second-to-last property) are separate index members, so
		/// each asks the factory for a different field. When writing a filter, pick the property
		/// whose index names the column you want. Swapping them still compiles, because both return
		/// the same type.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderID_Order);}}
		/// <summary>
		/// The explicit cast runs on every read. If the factory ever returned a field object of
		/// another type, the cast would throw InvalidCastException at that read, not at compile
		/// time. Every property below has the same cast, so one change in the factory's return type
		/// affects all of them together.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RowVersion);}}
		/// <summary>
		/// Nothing is stored between reads. Two reads of StoreID are two factory calls, and whether
		/// they give back the same object depends only on the factory. A caller that changes a
		/// returned field should keep its own reference rather than read the property again and
		/// expect to see the change.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.StoreID);}}
		/// <summary>
		/// Each property name matches the index member it passes. That one-to-one match is the only
		/// link between a property and its column. If the index were edited to point at another
		/// member, callers would silently get that other column's field under this name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.CustomerID);}}
		/// <summary>
		/// OrderNumber and OrderNumberComplete use two distinct index members. Code that filters or
		/// sorts on one does not touch the other, so a query must name the exact field it needs.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderNumber);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderNumberComplete);}}
		/// <summary>
		/// Worked trace: reading ThreeDCartOrderFields.OrderDate calls
		/// EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderDate), casts the returned
		/// object to EntityField2 and hands it back. No other step or check happens on the way.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderDate);}}
		/// <summary>
		/// The getters only read a static method and an enum value, and they share no mutable state
		/// inside this class. Concurrent reads from several threads therefore touch nothing here
		/// that they could interfere over. Any sharing would come from the factory itself.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderTotal);}}
		/// <summary>
		/// LocalStatus is a separate index from OnlineStatus and OnlineStatusCode further down.
		/// Filtering on one of these status fields says nothing about the others.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.LocalStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.IsManual);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OnlineLastModified);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OnlineCustomerID);}}
		/// <summary>
		/// OnlineStatus and the next property, OnlineStatusCode, come from two different index
		/// members. Pick the one that matches the column being compared.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OnlineStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OnlineStatusCode);}}
		/// <summary>
		/// Every type is written with its full namespace because the file has no using directives.
		/// If the ORM library or the factory namespace is renamed, each of these lines must be
		/// edited to match.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RequestedShipping);}}
		/// <summary>
		/// The Bill block runs from BillFirstName to BillMilitaryAddress, 22 properties in all. The
		/// Ship block further down repeats the same 22 suffixes in the same order. When a column is
		/// added to one block, check whether the other block needs a matching property and index
		/// member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillFirstName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillMiddleName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillLastName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillCompany);}}
		/// <summary>
		/// The three street lines are separate fields, each with its own index. A query that
		/// matches on the full street must name each line it cares about.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillStreet1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillStreet2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillStreet3);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillCity);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillStateProvCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillPostalCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillCountryCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillPhone);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillFax);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillEmail);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillWebsite);}}
		/// <summary>
		/// The address-validation properties come as a group of three: suggestion count, status and
		/// error. The Ship block has the same three. Each is its own index member, so reading one
		/// does not bring in the others.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillAddressValidationSuggestionCount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillAddressValidationStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillAddressValidationError);}}
		/// <summary>
		/// ResidentialStatus, POBox, USTerritory and MilitaryAddress close the Bill block. They
		/// line up with the last four Ship block properties, so the two blocks keep the same shape.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillResidentialStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillPOBox);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillUSTerritory);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillMilitaryAddress);}}
		/// <summary>
		/// The Ship block starts here. It mirrors the Bill block suffix for suffix, ending at
		/// ShipMilitaryAddress. Because both blocks use the same suffixes, a search-and-replace
		/// between Bill and Ship can land on the wrong block if the prefix is not checked.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipFirstName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipMiddleName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipLastName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipCompany);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipStreet1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipStreet2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipStreet3);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipCity);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipStateProvCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipPostalCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipCountryCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipPhone);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipFax);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipEmail);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipWebsite);}}
		/// <summary>
		/// These three Ship validation fields match the Bill validation group above. They pass Ship
		/// index members, so a filter on ShipAddressValidationStatus never reads the billing value.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipAddressValidationStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipAddressValidationError);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipResidentialStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipPOBox);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipUSTerritory);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipMilitaryAddress);}}
		/// <summary>
		/// Eight Rollup properties follow, ending with RollupNoteCount. Like every other getter,
		/// each asks the factory on every read. Code that uses them in a loop over many queries
		/// makes one factory call per read.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemCount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemSKU);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemLocation);}}
		/// <summary>
		/// RollupItemQuantity and RollupItemTotalWeight are separate fields. Each one is named on
		/// its own in a sort or filter.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemQuantity);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupItemTotalWeight);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.RollupNoteCount);}}
		/// <summary>
		/// The name-parse pair for Bill and then for Ship sits outside the two address blocks. Code
		/// that lists every Bill or Ship field by position in those blocks will miss these four
		/// unless it includes them as well.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillNameParseStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.BillUnparsedName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipNameParseStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipUnparsedName);}}
		/// <summary>
		/// ShipSenseHashKey, ShipSenseRecognitionStatus and ShipAddressType have no Bill
		/// counterpart here. This is the one place where the two address sides are not symmetric,
		/// so the mirroring rule above does not hold for these three.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipSenseHashKey);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipSenseRecognitionStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipAddressType);}}
		/// <summary>
		/// CombineSplitStatus and ChannelOrderID are plain single-field getters with the same
		/// factory call and cast as the rest.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.CombineSplitStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ChannelOrderID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ShipByDate);}}
		/// <summary>
		/// Custom1 through Custom5 run in a row here. Custom6 through Custom10 come after the Hub
		/// and Verified properties, so the numbered slots are split into two runs. Each number maps
		/// to its own index member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom3);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom4);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom5);}}
		/// <summary>
		/// HubOrderID and HubSequence form a pair of separate fields. A query on one does not
		/// include the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.HubOrderID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.HubSequence);}}
		/// <summary>
		/// Verified, VerifiedBy and VerifiedDate are three independent fields. Filtering on
		/// Verified alone does not limit VerifiedBy or VerifiedDate.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Verified);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.VerifiedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.VerifiedDate);}}
		/// <summary>
		/// This is the second run of custom slots, Custom6 to Custom10, which continues the
		/// numbering from Custom5. Every slot follows the same factory-and-cast pattern.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom6);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom7);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom8);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom9);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.Custom10);}}
		/// <summary>
		/// DeliverByDate is separate from ShipByDate above. Date filters must name the one they
		/// mean.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.DeliverByDate);}}
		/// <summary>
		/// OrderID is separate from OrderID_Order at the top of the class. Each maps to its own
		/// index member, and both return EntityField2.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.OrderID);}}
		/// <summary>
		/// ThreeDCartOrderID is the last property. Adding a field means adding an index member and
		/// a property here that passes that member, keeping the name match used by every other
		/// getter.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThreeDCartOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderFieldIndex.ThreeDCartOrderID);}}
	}
}
