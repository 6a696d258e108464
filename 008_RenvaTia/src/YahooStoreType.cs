using System;
using System.Collections.Generic;
using Autofac;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Yahoo;
using RenvaTia.Stores.Platforms.Yahoo.EmailIntegration;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Yahoo)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public partial class YahooStoreType : StoreTypeBase
{
    public YahooStoreType(StoreEntity store)
        : base(store)
    {
        if (store != null && !(store is YahooStoreEntity))
        {
            throw new ArgumentException();
        }
    }
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Yahoo;

    /// <summary>
    /// Gets the account identifier associated with the Yahoo store
    /// </summary>
    protected override string AccountName
    {
        get
        {
            YahooStoreEntity yahooStore = (YahooStoreEntity) Store;

            if (yahooStore == null)
            {
                throw new YahooException("The YahooStoreType is configured for a non-Yahoo store.");
            }

            if (!string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
            {
                return yahooStore.YahooStoreID;
            }

            // Get the email account for the store
            EmailAccountEntity account = EmailAccountManager.GetEmailAccount(yahooStore.YahooEmailAccountID);
            if (account != null)
            {
                return account.IncomingUsername;
            }

            return string.Format("yahooemail@renvatia.com/{0}", Guid.NewGuid());
        }
    }

    /// <summary>
    /// The display name of the store type
    /// </summary>
    public string DisplayName
    {
        get { return "Yahoo!"; }
    }

    /// <summary>
    /// The description of the store type
    /// </summary>
    public string Description
    {
        get { return "Yahoo! Store"; }
    }

    /// <summary>
    /// Creates a new StoreEntity, populating any extra properties that it needs for the derrived store
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        YahooStoreEntity store = new YahooStoreEntity();

        InitializeStoreDefaults(store);
        
        store.StoreName = "Yahoo!";
        store.YahooEmailAccountID = 0;
        store.TrackingUpdatePassword = "";
        store.YahooStoreID = "";
        store.AccessToken = "";
        
        return store;
    }

    /// <summary>
    /// The address of the help on mailboxes the e-mail integration can't read (not shipped: none)
    /// </summary>
    public string GetEmailNotSupportedLinkText() => string.Empty;

    /// <summary>
    /// The add-store wizard asks for the store's mailbox
    /// </summary>
    public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
    {
        return new List<WizardPage> { new YahooEmailAccountPage() };
    }

    /// <summary>
    /// The store's e-mail account, in the store editor's settings
    /// </summary>
    public override StoreCleanupTask CreateAdditionalSettingsControl()
    {
        return new YahooEmailSettingsControl();
    }

    /// <summary>
    /// Create the order entity to hold instances of orders
    /// </summary>
    public override OrderEntity CreateOrderEntity()
    {
        return new YahooOrderEntity();
    }

    /// <summary>
    /// Create the order identifier instance that identifies the given order
    /// </summary>
    public override ContentSource CreateOrderIdentifier(IOrderEntity order)
    {
        YahooOrderEntity yahooOrder = order as YahooOrderEntity;
        if (!(order is YahooOrderEntity))
        {
            throw new YahooException("Invalid Yahoo store type");
        }
        return new YahooOrderRequest(yahooOrder.YahooOrderID);
    }

    /// <summary>
    /// Create a new order item
    /// </summary>
    public override OrderItemEntity CreateOrderItemEntity()
    {
        return new YahooOrderItemEntity();
    }

    /// <summary>
    /// Deletes the data related to the store
    /// </summary>
    public override void DeleteRelatedAccounts(RenvaTia.Data.Connection.DataConnection2 yahooStore)
    {
        base.DeleteRelatedAccounts(yahooStore);
        // Delete the email account associated with the store
        yahooStore.DeleteEntity(new EmailAccountEntity(((YahooStoreEntity) Store).YahooEmailAccountID));
    }

    /// <summary>
    /// Adds the Yahoo order ID to the order's template outline
    /// </summary>
    public override void AddOrderElements(ElementOutline relations, Func<OrderEntity> order)
    {
        Lazy<YahooOrderEntity> lazyYahooOrder = new Lazy<YahooOrderEntity>(() => (YahooOrderEntity)order());

        relations
            .AddChild("YahooOrder")
            .AddProperty("YahooOrderID", () => lazyYahooOrder.Value.YahooOrderID);
    }

    /// <summary>
    /// Adds the Yahoo product ID to the order item's template outline
    /// </summary>
    public override void AddOrderItemElements(ElementOutline relations, Func<OrderItemEntity> orderItem)
    {
        Lazy<YahooOrderItemEntity> lazyYahooOrderItem = new Lazy<YahooOrderItemEntity>(() => (YahooOrderItemEntity)orderItem());

        relations
            .AddChild("YahooOrderItem")
            .AddProperty("YahooProductID", () => lazyYahooOrderItem.Value.YahooProductID);
    }
}
