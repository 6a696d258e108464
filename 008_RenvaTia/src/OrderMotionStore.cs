using System;
using System.Collections.Generic;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.OrderMotion;

/// <summary>
/// Store used for integration with OrderMotion
/// </summary>
public class OrderMotionStore : StoreTypeBase
{
    private static readonly ILog log = LogManager.GetLogger(typeof(OrderMotionStore));

    /// <summary>
    /// Gets the type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreType() => StoreTypeCode.OrderMotion;

    /// <summary>
    /// Gets the email address used by the store
    /// </summary>
    protected override string GetEmailAddress()
    {
        var emailAccount = EmailAccountLoader.GetAccount(((OrderMotionStoreEntity) Store).OrderMotionEmailAccountID);
        return (emailAccount == null) ? string.Format("admin{0}@orders.mailrenvatia.com", Guid.NewGuid()) : emailAccount.EmailAddress;
    }

    /// <summary>
    /// Create the type-specific store instance
    /// </summary>
    public override StoreEntity CreateStore()
    {
        OrderMotionStoreEntity store = new OrderMotionStoreEntity();
        InitializeNullsToDefault(store);

        store.OrderMotionBizID = string.Empty;
        store.OrderMotionEmailAccountID = 0;

        return store;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public OrderMotionStore(StoreEntity store) : base(store)
    {

    }

    /// <summary>
    /// Create a blank OrderMotion order
    /// </summary>
    protected override OrderEntity CreateOrder() => new OrderMotionOrderEntity();

    /// <summary>
    /// Creates the OrderMotion order identifier
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        OrderMotionOrderEntity orderMotionOrder = order as OrderMotionOrderEntity;
        return new OrderMotionOrderIdentifier(orderMotionOrder.OrderNumber, orderMotionOrder.OrderMotionShipmentID);
    }

    /// <summary>
    /// Gets the downloader
    /// </summary>
    public override DownloadStrategy CreateDownloader()
    {
        return new OrderMotionDownloader(Store);
    }

    /// <summary>
    /// Create the store wizard pages
    /// </summary>
    public override List<IPlugin> CreateSubTasks() => new List<IPlugin>
    {
        new OrderMotionStoreAccountSetupWizardPage(),
        new OrderMotionStoreDownloadWizardPage()
    };

    /// <summary>
    /// Create the settings of this store
    /// </summary>
    public override IStoreSettings CreateUpdater() => new OrderMotionStoreSettings();

    /// <summary>
    /// Create the provider of this store
    /// </summary>
    public override IStoreDownloader CreateProvider() => new OrderMotionStoreProvider();

    /// <summary>
    /// Registers the store specific order fields
    /// </summary>
    public override void RegisterOrderFields(OrderFieldRegistry registry, Func<OrderEntity> orderSource)
    {
        Lazy<OrderMotionOrderEntity> order = new Lazy<OrderMotionOrderEntity>(() => (OrderMotionOrderEntity) orderSource());

        OrderFieldRegistry section = registry.AddSection("");
        section.AddKeyField("", () => order.Value.OrderMotionInvoiceNumber);
        section.AddField("", () => order.Value.OrderMotionInvoiceNumber);
        section.AddField("", () => order.Value.OrderMotionPromotion);
    }

    /// <summary>
    /// Create the menu items of this store
    /// </summary>
    public override List<MenuItem> CreateSearchFields() => new List<MenuItem>
    {
        new MenuItem("", new ActionHandler(OnPostBackTracking))
    };

    /// <summary>
    /// Posts back the tracking of the selected shipments
    /// </summary>
    private void OnPostBackTracking(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.GetSelectedKeys(), "", "", "");
        progress.AddHandler(new ActionStartHandler<long>((sender, binding) => context.Complete<long>(binding.GetKeys(), ActionResult.Completed)));
        progress.Run(new ActionRunner<long>(PostBackTracking), context.GetOwner(), null);
    }

    /// <summary>
    /// Posts back any available tracking for the specified shipment
    /// </summary>
    private void PostBackTracking(long shipmentId, object state, ActionCompletionCallback<long> callback)
    {
        OrderMotionStoreEntity store = (OrderMotionStoreEntity) StoreSaver.GetStoreForShipment(shipmentId);
        ShipmentEntity shipment = ShipmentLoader.GetShipment(shipmentId);
        if (shipment == null)
        {
            log.InfoFormat("Shipment {0} not found.", shipmentId);
            return;
        }

        try
        {
            OrderMotionConsolidator orderMotionConsolidator = new OrderMotionConsolidator(store);
            orderMotionConsolidator.PostBack(shipment);
        }
        catch (OrderMotionException ex)
        {
            log.ErrorFormat("Failed handling PostBack command for shipment {0}: {1}.", shipmentId, ex.Message);
            callback.ReportError(shipmentId, ex);
        }
    }
}
