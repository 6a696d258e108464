using System;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Registers the email outbound/account fields and the stores' fulfilment-exclusion flags and the keys of entities (Customer, CarrierAccount, Carrier, ...) that their callers read and write but the shipped registrations leave out.</summary>
	internal partial class FieldInfoProviderCore
	{
		private void InitFieldsInUseInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(EmailOutboundFieldIndex), "EmailOutboundID");
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(long?), EmailOutboundFieldIndex.ContextID, EmailOutboundFieldIndex.TemplateID);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(int?), EmailOutboundFieldIndex.ContextType);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(int), EmailOutboundFieldIndex.Visibility, EmailOutboundFieldIndex.SendStatus, EmailOutboundFieldIndex.SendAttemptCount);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(DateTime), EmailOutboundFieldIndex.ComposedDate);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(DateTime?), EmailOutboundFieldIndex.SentDate, EmailOutboundFieldIndex.DontSendBefore);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(string), EmailOutboundFieldIndex.ToList, EmailOutboundFieldIndex.CcList, EmailOutboundFieldIndex.BccList, EmailOutboundFieldIndex.SendAttemptLastError);
			AddTyped(typeof(EmailOutboundFieldIndex), "EmailOutboundID", typeof(long), EmailOutboundFieldIndex.PlainPartResourceID); // a resource's ReferenceID, -1 for none
			base.AddFieldIndexEnumForElementName(typeof(EmailAccountFieldIndex), "AccountID");
			AddTyped(typeof(EmailAccountFieldIndex), "AccountID", typeof(long?), EmailAccountFieldIndex.InternalOwnerID);
			AddTyped(typeof(EmailAccountFieldIndex), "AccountID", typeof(int), EmailAccountFieldIndex.IncomingServerType, EmailAccountFieldIndex.IncomingSecurityType, EmailAccountFieldIndex.OutgoingSecurityType, EmailAccountFieldIndex.OutgoingCredentialSource,
				EmailAccountFieldIndex.AutoSendMinutes, EmailAccountFieldIndex.LimitMessagesPerConnectionQuantity, EmailAccountFieldIndex.LimitMessagesPerHourQuantity, EmailAccountFieldIndex.LimitMessageIntervalSeconds);
			AddTyped(typeof(EmailAccountFieldIndex), "AccountID", typeof(bool), EmailAccountFieldIndex.AutoSend, EmailAccountFieldIndex.LimitMessagesPerConnection, EmailAccountFieldIndex.LimitMessagesPerHour, EmailAccountFieldIndex.LimitMessageInterval);
			AddTyped(typeof(EmailAccountFieldIndex), "AccountID", typeof(DateTime), EmailAccountFieldIndex.AutoSendLastTime);
			AddTyped(typeof(EmailAccountFieldIndex), "AccountID", typeof(string), EmailAccountFieldIndex.AccountName);
			base.AddFieldIndexEnumForElementName(typeof(AmazonStoreFieldIndex), "AmazonStoreEntity");
			AddTyped(typeof(AmazonStoreFieldIndex), "AmazonStoreEntity", typeof(bool), AmazonStoreFieldIndex.ExcludeFBA);
			base.AddFieldIndexEnumForElementName(typeof(ChannelAdvisorStoreFieldIndex), "ChannelAdvisorStoreEntity");
			AddTyped(typeof(ChannelAdvisorStoreFieldIndex), "ChannelAdvisorStoreEntity", typeof(bool), ChannelAdvisorStoreFieldIndex.ExcludeFBA);
			base.AddFieldIndexEnumForElementName(typeof(NeweggStoreFieldIndex), "NeweggStoreEntity");
			AddTyped(typeof(NeweggStoreFieldIndex), "NeweggStoreEntity", typeof(bool), NeweggStoreFieldIndex.ExcludeFulfilledByNewegg);
			// typed as their callers take them (the model's own field infos leave them out)
			base.AddFieldIndexEnumForElementName(typeof(MarketplaceAdvisorStoreFieldIndex), "MarketplaceAdvisorStoreEntity");
			AddTyped(typeof(MarketplaceAdvisorStoreFieldIndex), "MarketplaceAdvisorStoreEntity", typeof(int), MarketplaceAdvisorStoreFieldIndex.DownloadFlags);
			base.AddFieldIndexEnumForElementName(typeof(EndiciaAccountFieldIndex), "EndiciaAccountEntity");
			AddTyped(typeof(EndiciaAccountFieldIndex), "EndiciaAccountEntity", typeof(bool), EndiciaAccountFieldIndex.IsNewPasswordEncrypted);
			base.AddFieldIndexEnumForElementName(typeof(TemplateFieldIndex), "TemplateEntity");
			AddTyped(typeof(TemplateFieldIndex), "TemplateEntity", typeof(long?), TemplateFieldIndex.UpdatedBy); // the user who last saved it
			// Keys the shipped registrations leave out: numbered (identity) keys, as Order's and Store's.
			AddIdentityKey(typeof(CustomerFieldIndex), "CustomerEntity", CustomerFieldIndex.CustomerID);
			AddIdentityKey(typeof(CarrierAccountFieldIndex), "CarrierAccountEntity", CarrierAccountFieldIndex.CarrierAccountID);
			AddTyped(typeof(CarrierAccountFieldIndex), "CarrierAccountEntity", typeof(int), CarrierAccountFieldIndex.CarrierTypeCode);
			AddIdentityKey(typeof(CarrierFieldIndex), "CarrierEntity", CarrierFieldIndex.CarrierID);
			AddIdentityKey(typeof(CarrierSettingsAdviserFieldIndex), "CarrierSettingsAdviserEntity", CarrierSettingsAdviserFieldIndex.CarrierSettingsAdviserID);
			AddIdentityKey(typeof(CarrierSettingsAdviserExclusionFieldIndex), "CarrierSettingsAdviserExclusionEntity", CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserExclusionID);
			AddIdentityKey(typeof(CarrierSettingsAdviserHistoryFieldIndex), "CarrierSettingsAdviserHistoryEntity", CarrierSettingsAdviserHistoryFieldIndex.CarrierSettingsAdviserHistoryID);
			AddIdentityKey(typeof(FilterLayoutFieldIndex), "FilterLayoutEntity", FilterLayoutFieldIndex.FilterLayoutID);
			AddIdentityKey(typeof(FilterNodeColumnSettingsFieldIndex), "FilterNodeColumnSettingsEntity", FilterNodeColumnSettingsFieldIndex.FilterNodeColumnSettingsID);
			AddIdentityKey(typeof(UpsLocalRatingZoneFileFieldIndex), "UpsLocalRatingZoneFileEntity", UpsLocalRatingZoneFileFieldIndex.ZoneFileID);
			AddIdentityKey(typeof(UpsLocalRatingZoneFieldIndex), "UpsLocalRatingZoneEntity", UpsLocalRatingZoneFieldIndex.ZoneID);
			AddIdentityKey(typeof(UpsLocalRatingDeliveryAreaSurchargeFieldIndex), "UpsLocalRatingDeliveryAreaSurchargeEntity", UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaSurchargeID);
			// keys given by the row they extend (the shipping profile, the shipment), not numbered by their own table
			AddKey(typeof(AmazonSFPProfileFieldIndex), "AmazonSFPProfileEntity", AmazonSFPProfileFieldIndex.ShippingProfileID);
			AddKey(typeof(AsendiaProfileFieldIndex), "AsendiaProfileEntity", AsendiaProfileFieldIndex.ShippingProfileID);
			AddKey(typeof(ProcessedShipmentFieldIndex), "ProcessedShipmentEntity", ProcessedShipmentFieldIndex.ShipmentID);
			// keys as the model's own (hidden-name) field infos give them: ActionFilterTrigger by its action, ProductBundle by product and child variant, OnTracProfile by its profile, WorldShipShipment by its shipment, UpsProfilePackage by its own numbered PackageProfileID (index 9, identity, as FedExProfilePackage's)
			AddKey(typeof(ActionFilterTriggerFieldIndex), "ActionFilterTriggerEntity", ActionFilterTriggerFieldIndex.ActionID);
			AddTyped(typeof(ActionFilterTriggerFieldIndex), "ActionFilterTriggerEntity", typeof(long), ActionFilterTriggerFieldIndex.FilterNodeID);
			AddKey(typeof(ProductBundleFieldIndex), "ProductBundleEntity", ProductBundleFieldIndex.ProductID);
			AddKey(typeof(ProductBundleFieldIndex), "ProductBundleEntity", ProductBundleFieldIndex.ChildProductVariantID);
			AddKey(typeof(OnTracProfileFieldIndex), "OnTracProfileEntity", OnTracProfileFieldIndex.ProfileID);
			AddIdentityKey(typeof(UpsProfilePackageFieldIndex), "UpsProfilePackageEntity", UpsProfilePackageFieldIndex.PackageProfileID);
			AddKey(typeof(WorldShipShipmentFieldIndex), "WorldShipShipmentEntity", WorldShipShipmentFieldIndex.ShipmentID);
			// the stores' order searches: numbered keys, the order they point at a reference (the model's own 3dcart and Yahoo field infos)
			AddIdentityKey(typeof(ThreeDCartOrderSearchFieldIndex), "ThreeDCartOrderSearchEntity", ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderSearchID);
			AddIdentityKey(typeof(NetworkSolutionsOrderSearchFieldIndex), "NetworkSolutionsOrderSearchEntity", NetworkSolutionsOrderSearchFieldIndex.OrderID); // its own field infos number the search by OrderID
			AddIdentityKey(typeof(YahooOrderSearchFieldIndex), "YahooOrderSearchEntity", YahooOrderSearchFieldIndex.YahooOrderSearchID);
			// ShopSiteStore keyed by its own key (as the store platforms' sub-types), the super type's key beside it a nullable reference; MivaOrderItemAttribute by its own numbered key (its own field infos)
			AddKey(typeof(ShopSiteStoreFieldIndex), "ShopSiteStoreEntity", ShopSiteStoreFieldIndex.StoreID);
			AddKey(typeof(UserSettingsFieldIndex), "UserSettingsEntity", UserSettingsFieldIndex.UserID); // one settings row per user, keyed by the user's key
			AddTyped(typeof(ShopSiteStoreFieldIndex), "ShopSiteStoreEntity", typeof(long?), ShopSiteStoreFieldIndex.StoreID_Store);
			AddIdentityKey(typeof(MivaOrderItemAttributeFieldIndex), "MivaOrderItemAttributeEntity", MivaOrderItemAttributeFieldIndex.OrderItemAttributeID);
			// the one configuration row's key is a flag, as the configuration provider registers it (BaseEntityFieldInfoProvider: a bool key at index 0)
			base.AddFieldIndexEnumForElementName(typeof(ConfigurationFieldIndex), "ConfigurationEntity");
			base.AddElementFieldInfo("ConfigurationEntity", nameof(ConfigurationFieldIndex.ConfigurationID), typeof(bool), true, false, false, false, (int)ConfigurationFieldIndex.ConfigurationID, 0, (byte)0, (byte)0);
		}

		void AddIdentityKey(Type enumType, string elementName, Enum key)
		{
			base.AddFieldIndexEnumForElementName(enumType, elementName);
			base.AddElementFieldInfo(elementName, key.ToString(), typeof(long), true, false, true, false, Convert.ToInt32(key), 0, (byte)0, (byte)19);
		}

		void AddKey(Type enumType, string elementName, Enum key)
		{
			base.AddFieldIndexEnumForElementName(enumType, elementName);
			base.AddElementFieldInfo(elementName, key.ToString(), typeof(long), true, false, false, false, Convert.ToInt32(key), 0, (byte)0, (byte)19);
		}

		void AddTyped(Type enumType, string elementName, Type dataType, params Enum[] fields)
		{
			foreach (Enum f in fields)
				base.AddElementFieldInfo(elementName, f.ToString(), dataType, false, false, false, Nullable.GetUnderlyingType(dataType) != null || dataType == typeof(string), Convert.ToInt32(f), dataType == typeof(string) ? 2147483647 : 0, (byte)0, (byte)0);
		}
	}
}
