namespace RenvaTia.Data.Model.HelperClasses 
{
	/// <summary>Field Creation Class for entity ShopifyOrderEntity</summary>
	public class ShopifyOrderFields
	{

		/// <returns>A new IEntityField object instance which represents the OrderEntity.OnlineCustomerID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OnlineCustomerID);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OnlineStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OnlineStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OnlineStatusCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OnlineStatusCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RequestedShipping field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RequestedShipping);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillFirstName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillFirstName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillMiddleName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillMiddleName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillLastName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillLastName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillCompany field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillCompany);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillStreet1 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillStreet1);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillStreet2 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillStreet2);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillStreet3 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillStreet3);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillCity field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillCity);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillStateProvCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillStateProvCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillPostalCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillPostalCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillCountryCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillCountryCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillPhone field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillPhone);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillFax field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillFax);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillEmail field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillEmail);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillWebsite field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillWebsite);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillAddressValidationSuggestionCount field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillAddressValidationSuggestionCount);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillAddressValidationStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillAddressValidationStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillAddressValidationError field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillAddressValidationError);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillResidentialStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillResidentialStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillPOBox field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillPOBox);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillUSTerritory field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillUSTerritory);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillMilitaryAddress field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillMilitaryAddress);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipFirstName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipFirstName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipMiddleName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipMiddleName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipLastName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipLastName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipCompany field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipCompany);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipStreet1 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipStreet1);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipStreet2 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipStreet2);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipStreet3 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipStreet3);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipCity field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipCity);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipStateProvCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipStateProvCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipPostalCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipPostalCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipCountryCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipCountryCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipPhone field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipPhone);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipFax field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipFax);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipEmail field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipEmail);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipWebsite field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipWebsite);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipAddressValidationSuggestionCount field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipAddressValidationStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipAddressValidationStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipAddressValidationError field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipAddressValidationError);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipResidentialStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipResidentialStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipPOBox field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipPOBox);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipUSTerritory field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipUSTerritory);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipMilitaryAddress field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipMilitaryAddress);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemCount field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemCount);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemCode);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemSKU field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemSKU);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemLocation field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemLocation);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemQuantity field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemQuantity);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupItemTotalWeight field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupItemTotalWeight);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RollupNoteCount field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RollupNoteCount);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillNameParseStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillNameParseStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.BillUnparsedName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.BillUnparsedName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipNameParseStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipNameParseStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipUnparsedName field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipUnparsedName);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipSenseHashKey field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipSenseHashKey);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipSenseRecognitionStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipSenseRecognitionStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipAddressType field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipAddressType);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.CombineSplitStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.CombineSplitStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ChannelOrderID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ChannelOrderID);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.ShipByDate field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShipByDate);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom1 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom1);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom2 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom2);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom3 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom3);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom4 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom4);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom5 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom5);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.HubOrderID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.HubOrderID);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.HubSequence field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.HubSequence);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Verified field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Verified);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.VerifiedBy field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.VerifiedBy);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.VerifiedDate field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.VerifiedDate);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom6 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom6);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom7 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom7);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom8 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom8);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom9 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom9);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.Custom10 field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.Custom10);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.DeliverByDate field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.DeliverByDate);}}
		/// <returns>A new IEntityField object instance which represents the ShopifyOrderEntity.OrderID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderID);}}
		/// <returns>A new IEntityField object instance which represents the ShopifyOrderEntity.ShopifyOrderID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopifyOrderID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.ShopifyOrderID);}}
		/// <returns>A new IEntityField object instance which represents the ShopifyOrderEntity.OrderID_Order field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderID_Order);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.RowVersion field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.RowVersion);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.StoreID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.StoreID);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.CustomerID field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.CustomerID);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OrderNumber field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderNumber);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OrderNumberComplete field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderNumberComplete);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OrderDate field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderDate);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OrderTotal field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OrderTotal);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.LocalStatus field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.LocalStatus);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.IsManual field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.IsManual);}}
		/// <returns>A new IEntityField object instance which represents the OrderEntity.OnlineLastModified field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.OnlineLastModified);}}
		/// <returns>A new IEntityField object instance which represents the ShopifyOrderEntity.FulfillmentStatusCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FulfillmentStatusCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.FulfillmentStatusCode);}}
		/// <returns>A new IEntityField object instance which represents the ShopifyOrderEntity.PaymentStatusCode field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentStatusCode { get {	return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShopifyOrderFieldIndex.PaymentStatusCode);}}
	}
}
