namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Class which is used for providing direct access to entity fields, bypassing any type of inheritance for the entity it's targeted for.
	/// </summary>
	public class GrouponOrderFields
	{
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderID_Order); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RowVersion); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.StoreID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.CustomerID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderNumber); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderNumberComplete); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderDate); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderTotal); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.LocalStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.IsManual); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OnlineLastModified); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OnlineCustomerID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OnlineStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OnlineStatusCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RequestedShipping); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillFirstName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillMiddleName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillLastName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillCompany); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillStreet1); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillStreet2); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillStreet3); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillCity); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillStateProvCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillPostalCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillCountryCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillPhone); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillFax); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillEmail); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillWebsite); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillAddressValidationSuggestionCount); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillAddressValidationStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillAddressValidationError); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillResidentialStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillPOBox); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillUSTerritory); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillMilitaryAddress); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipFirstName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipMiddleName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipLastName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipCompany); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipStreet1); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipStreet2); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipStreet3); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipCity); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipStateProvCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipPostalCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipCountryCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipPhone); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipFax); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipEmail); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipWebsite); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipAddressValidationSuggestionCount); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipAddressValidationStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipAddressValidationError); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipResidentialStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipPOBox); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipUSTerritory); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipMilitaryAddress); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemCount); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemCode); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemSKU); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemLocation); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemQuantity); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupItemTotalWeight); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.RollupNoteCount); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillNameParseStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.BillUnparsedName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipNameParseStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipUnparsedName); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipSenseHashKey); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipSenseRecognitionStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipAddressType); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.CombineSplitStatus); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ChannelOrderID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ShipByDate); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom1); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom2); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom3); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom4); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom5); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.HubOrderID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.HubSequence); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Verified); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.VerifiedBy); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.VerifiedDate); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom6); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom7); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom8); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom9); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.Custom10); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.DeliverByDate); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.OrderID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrouponOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.GrouponOrderID); }}
		/// <summary>No description available.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GrouponOrderFieldIndex.ParentOrderID); }}
	}
}
