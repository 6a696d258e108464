namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class DatabaseSchemaFieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Private method for method InitClassMembers. Called for element DownloadEntity</summary>
		private void InitDownloadEntityInfos()
		{
            this.AddFieldIndexEnumForElementName(typeof(DownloadFieldIndex), ((int)Data.Model.EntityType.DownloadEntity).ToString());
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "DownloadID", typeof(System.Int64), true, false, true, false, (int)DownloadFieldIndex.DownloadID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Log", typeof(System.Byte[]), false, false, true, false, (int)DownloadFieldIndex.Log, 2147483647, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "StoreID", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.StoreID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OrdersQuantitySaved", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.OrdersQuantitySaved, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "QuantityTotal", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.QuantityTotal, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Result", typeof(System.Int32), false, false, false, false, (int)DownloadFieldIndex.Result, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Started", typeof(System.DateTime), false, false, false, false, (int)DownloadFieldIndex.Started, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Ended", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)DownloadFieldIndex.Ended, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "InitiatedBy", typeof(System.Nullable<System.Int32>), false, false, true, true, (int)DownloadFieldIndex.InitiatedBy, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "ErrorLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DownloadFieldIndex.ErrorLevel, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "ServerMessages", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DownloadFieldIndex.ServerMessages, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OnlineStatusCode", typeof(System.Int32), false, false, false, false, (int)DownloadFieldIndex.OnlineStatusCode, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OnlineStatus", typeof(System.String), false, false, false, true, (int)DownloadFieldIndex.OnlineStatus, 2147483647, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "UpdatedOnlineStatus", typeof(System.Guid), false, false, false, false, (int)DownloadFieldIndex.UpdatedOnlineStatus, 0, 0, 0);
		}

		/// <summary>Private method for method InitClassMembers. Called for element DownloadDetailEntity</summary>
		private void InitDownloadDetailEntityInfos()
		{
            this.AddFieldIndexEnumForElementName(typeof(DownloadDetailFieldIndex), ((int)Data.Model.EntityType.DownloadDetailEntity).ToString());
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "DownloadDetailID", typeof(System.Int64), true, false, true, false, (int)DownloadDetailFieldIndex.DownloadDetailID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "DownloadID", typeof(System.Int64), false, true, false, false, (int)DownloadDetailFieldIndex.DownloadID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "OrderID", typeof(System.Int64), false, false, false, false, (int)DownloadDetailFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "Processed", typeof(System.Boolean), false, false, false, false, (int)DownloadDetailFieldIndex.Processed, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "TransactionID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.TransactionID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "InvoiceNumber", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.InvoiceNumber, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "ShipmentID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.ShipmentID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "ExternalID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.ExternalID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "OrderNumberComplete", typeof(System.String), false, false, false, true, (int)DownloadDetailFieldIndex.OrderNumberComplete, 50, 0, 0);
		}

		/// <summary>Private method for method InitClassMembers. Called for element EbayCombinedOrderRelationEntity</summary>
		private void InitEbayCombinedOrderRelationEntityInfos()
		{
            this.AddFieldIndexEnumForElementName(typeof(EbayCombinedOrderRelationFieldIndex), ((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString());
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "EbayCombinedOrderRelationID", typeof(System.Int64), true, false, true, false, (int)EbayCombinedOrderRelationFieldIndex.EbayCombinedOrderRelationID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "OrderID", typeof(System.Int64), false, true, false, false, (int)EbayCombinedOrderRelationFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "EbayOrderID", typeof(System.Int64), false, false, false, false, (int)EbayCombinedOrderRelationFieldIndex.EbayOrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "StoreID", typeof(System.Int64), false, true, false, false, (int)EbayCombinedOrderRelationFieldIndex.StoreID, 0, 0, 19);
		}

		/// <summary>Private method for method InitClassMembers. Called for element EbayOrderEntity</summary>
		private void InitEbayOrderEntityInfos()
		{
            this.AddFieldIndexEnumForElementName(typeof(EbayOrderFieldIndex), ((int)Data.Model.EntityType.EbayOrderEntity).ToString());
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "OrderID", typeof(System.Int64), true, false, true, false, (int)EbayOrderFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "OrderItemID", typeof(System.Int64), false, false, false, false, (int)EbayOrderFieldIndex.OrderItemID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "ItemID", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.ItemID, 50, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "InternalAdUnques", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.InternalAdUnques, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "EbayBuyerID", typeof(System.Int32), false, false, false, false, (int)EbayOrderFieldIndex.EbayBuyerID, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "OrderFee", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.OrderFee, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "Global", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.Global, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "eBayEmail", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.eBayEmail, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "BuyerFeedback", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.BuyerFeedback, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "LeaveFeedbackUrl", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.LeaveFeedbackUrl, 512, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "EnableCombinedPaypal", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.EnableCombinedPaypal, 512, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "AmazonOrderID", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.AmazonOrderID, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SalesRecordNumber", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.SalesRecordNumber, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "OrderCurrency", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.OrderCurrency, 9, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "PaymentCheckoutStatus", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.PaymentCheckoutStatus, 2, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SellingManagerRecord", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.SellingManagerRecord, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "EbayOrderID", typeof(System.Int32), false, false, false, false, (int)EbayOrderFieldIndex.EbayOrderID, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "CombinedLocalOrderID", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.CombinedLocalOrderID, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "IsCombinedLocalOrderMaster", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.IsCombinedLocalOrderMaster, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "MotorsDealerFees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.MotorsDealerFees, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SellerOrderRefID", typeof(System.String), false, false, false, true, (int)EbayOrderFieldIndex.SellerOrderRefID, 80, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "CheckoutStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.CheckoutStatus, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SellerOrderRefKey", typeof(System.String), false, false, false, true, (int)EbayOrderFieldIndex.SellerOrderRefKey, 80, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "ShippingStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.ShippingStatus, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "IsMultiLegShipping", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.IsMultiLegShipping, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "MsgSummaryType", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.MsgSummaryType, 25, 0, 0);
		}
	}
}
