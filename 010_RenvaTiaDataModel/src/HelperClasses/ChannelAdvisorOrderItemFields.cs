namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ChannelAdvisorOrderItemEntity</summary>
	public class ChannelAdvisorOrderItemFields
	{
		#region Class Property Declarations
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.OrderItemID_OrderItem);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.RowVersion);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.OrderID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Name);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Code);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.SKU);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.ISBN);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.UPC);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Description);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Location);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Image);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Thumbnail);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.UnitPrice);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.UnitCost);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Weight);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Quantity);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.LocalStatus);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.IsManual);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.HarmonizedCode);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.OriginalOrderID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Length);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Width);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Brand);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Height);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom1);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.MPN);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom2);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom3);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom4);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom5);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom6);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.HubItemID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom7);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom8);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom9);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Custom10);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.StoreOrderItemID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.OrderItemID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.MarketplaceName);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceStoreName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.MarketplaceStoreName);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceBuyerID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.MarketplaceBuyerID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceSalesID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.MarketplaceSalesID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Classification {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.Classification);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DistributionCenter {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.DistributionCenter);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFBA {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.IsFBA);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DistributionCenterID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.DistributionCenterID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DistributionCenterName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderItemFieldIndex.DistributionCenterName);}}

		#endregion

		#region Custom Entity field code

		#endregion
	}
}
