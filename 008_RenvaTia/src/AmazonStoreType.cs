/*
 * Defines the Amazon store type. It creates new store, order and order item entities with default
 * field values and derives the account name shown for a store. It exposes Amazon order and item
 * fields to template outlines and supplies the settings panel and setup wizard pages. The template
 * property getters fetch their entity lazily, so the callback runs only when a property is first
 * read, and at most once per outline built.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Stores.Platforms.Amazon.Mws;
using RenvaTia.Stores.Platforms.Amazon.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Amazon)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public partial class AmazonStoreType : StoreTypeBase
{
	public AmazonStoreType(StoreEntity storeEntity) : base(storeEntity)
	{
	}

	public override StoreTypeCode GetStoreTypeCode()
	{
		return StoreTypeCode.Amazon;
	}

	protected override string AccountName
	{
		get
		{
			// Store must be an AmazonStoreEntity; otherwise the as-cast yields null and the next
			// line throws.
			AmazonStoreEntity amazonStoreEntity = Store as AmazonStoreEntity;
			// With AmazonApi 1 and an empty token, the name combines the two IDs, e.g. "Merchant
			// ID: A1; Marketplace ID: M2"; in every other case the token itself is returned.
			if (amazonStoreEntity.AmazonApi == 1 && amazonStoreEntity.MerchantToken.Length == 0)
			{
				return string.Format("Merchant ID: {0}; Marketplace ID: {1}", amazonStoreEntity.MerchantID, amazonStoreEntity.MarketplaceID);
			}
			return amazonStoreEntity.MerchantToken;
		}
	}

	public override OrderEntity CreateOrderEntity()
	{
		// Amazon-specific fields start at zero or empty so a fresh order carries no unset values.
		return new AmazonOrderEntity
		{
			AmazonOrderID = "",
			AmazonCommission = 0.0m,
			FulfillmentChannel = 0,
			IsPrime = 0
		};
	}

	public override ContentSource CreateOrderIdentifier(IOrderEntity order)
	{
		// The order must be an AmazonOrderEntity or the cast throws; the key is built from the
		// Amazon order ID alone.
		return new AmazonOrderKey(((AmazonOrderEntity)order).AmazonOrderID);
	}

	public override IEntityField2[] GetCustomerMatchFields(out bool orderNumberComplete)
	{
		// Customers are matched on OnlineCustomerID only, and the order number is reported as not
		// complete.
		orderNumberComplete = false;
		return new EntityField2[]
		{
			OrderFields.OnlineCustomerID
		};
	}

	public override StoreEntity CreateStoreEntity()
	{
		AmazonStoreEntity amazonStoreEntity = new AmazonStoreEntity();
		InitializeStoreDefaults(amazonStoreEntity);
		amazonStoreEntity.AmazonApi = 1;
		amazonStoreEntity.SellerCentralUsername = string.Empty;
		amazonStoreEntity.SellerCentralPassword = string.Empty;
		amazonStoreEntity.MerchantName = string.Empty;
		amazonStoreEntity.MerchantToken = string.Empty;
		amazonStoreEntity.AccessKeyID = string.Empty;
		amazonStoreEntity.AuthToken = string.Empty;
		amazonStoreEntity.Cookie = string.Empty;
		// SqlDateTime.MinValue is the earliest value SQL Server datetime accepts, unlike
		// DateTime.MinValue.
		amazonStoreEntity.CookieExpires = SqlDateTime.MinValue.Value;
		// The wait-until time starts equal to the expiry.
		amazonStoreEntity.CookieWaitUntil = amazonStoreEntity.CookieExpires;
		amazonStoreEntity.Certificate = new byte[0];
		amazonStoreEntity.WeightDownloads = string.Empty;
		amazonStoreEntity.MerchantID = string.Empty;
		amazonStoreEntity.MarketplaceID = string.Empty;
		amazonStoreEntity.ExcludeFBA = true;
		amazonStoreEntity.DomainName = string.Empty;
		// If no other part of the class implements this partial method, the call does nothing.
		SaveShippingTokenAndFlags(amazonStoreEntity);
		return amazonStoreEntity;
	}

	partial void SaveShippingTokenAndFlags(AmazonStoreEntity amazonStoreEntity);

	public override OrderItemEntity CreateOrderItemEntity()
	{
		return new AmazonOrderItemEntity();
	}

	public override void AddOrderElements(ElementOutline map, Func<OrderEntity> getOrderEntity)
	{
		// Lazy makes getOrderEntity run once, at the first property read; a non-Amazon order fails
		// the cast only then.
		Lazy<AmazonOrderEntity> amazonOrder = new Lazy<AmazonOrderEntity>(() => (AmazonOrderEntity)getOrderEntity());
		ElementOutline adaptedTarget = map.AddChild("Amazon");
		adaptedTarget.AddProperty("Order Number", () => amazonOrder.Value.AmazonOrderID);
		adaptedTarget.AddProperty("Commission", () => amazonOrder.Value.AmazonCommission);
		// Fulfillment channel and Prime are stored as integers and cast to their enums to get
		// description text.
		adaptedTarget.AddProperty("Fulfillment Channel", () => EnumDescriptions.GetDescription((FulfillmentChannel)amazonOrder.Value.FulfillmentChannel));
		adaptedTarget.AddProperty("Is Prime", () => EnumDescriptions.GetDescription((AmazonIsPrime)amazonOrder.Value.IsPrime));
		adaptedTarget.AddProperty("Latest Estimated Delivery Date", () => amazonOrder.Value.LatestExpectedDeliveryDate);
		adaptedTarget.AddProperty("First Estimated Delivery Date", () => amazonOrder.Value.EarliestExpectedDeliveryDate);
	}

	public override void AddOrderItemElements(ElementOutline map, Func<OrderItemEntity> getOrderItemEntity)
	{
		// Works like the order outline: the item is fetched and cast once, on the first property
		// read.
		Lazy<AmazonOrderItemEntity> amazonOrderItem = new Lazy<AmazonOrderItemEntity>(() => (AmazonOrderItemEntity)getOrderItemEntity());
		ElementOutline adaptedTarget = map.AddChild("Amazon");
		adaptedTarget.AddProperty("ASIN", () => amazonOrderItem.Value.ASIN);
		adaptedTarget.AddProperty("OrderItemID", () => amazonOrderItem.Value.AmazonOrderItemCode);
		adaptedTarget.AddProperty("ConditionNote", () => amazonOrderItem.Value.ConditionNote);
	}

	public override RenvaTia.Stores.Management.StoreManagementControl CreateStoreCommunicationControl()
	{
		return new AmazonStoreSettingsPanel();
	}

	public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
	{
		// The account page comes before the FBA options page.
		return new List<WizardPage>
		{
			new AmazonAccountWizardPage(),
			new AmazonFbaOptionsWizardPage()
		};
	}
}
