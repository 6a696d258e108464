using System;
using System.Collections.Generic;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Filters;

/// <summary>
/// Store type implementation for MarketplaceAdvisor
/// </summary>
public class MarketplaceAdvisorStore : StoreTypeBase
{
    // Logger
    static readonly ILog Log = LogManager.GetLogger(typeof(MarketplaceAdvisorStore));

    /// <summary>
    /// Constructor
    /// </summary>
    public MarketplaceAdvisorStore(StoreEntity store)
        : base(store)
    {
        if (store != null && !(store is MarketplaceAdvisorStoreEntity))
        {
            throw new ArgumentException("Invalid store type value passed to constructor.");
        }
    }

    /// <summary>
    /// The store type code for the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.MarketplaceAdvisor;
    }

    /// <summary>
    /// The username identifies the store
    /// </summary>
    protected override string GetUsername()
    {
        return ((MarketplaceAdvisorStoreEntity)Store).Username;
    }

    /// <summary>
    /// Create a store with default values
    /// </summary>
    public override StoreEntity CreateNewStore()
    {
        MarketplaceAdvisorStoreEntity mktAdvStore = new MarketplaceAdvisorStoreEntity();

        InitializeNullableFields(mktAdvStore);

        mktAdvStore.AccountType = (int)MarketplaceAdvisorAccountType.Merchant;
        mktAdvStore.DownloadFlags = (int)MarketplaceAdvisorDownloadFlags.None;

        return mktAdvStore;
    }

    /// <summary>
    /// Create the modules used by the store
    /// </summary>
    public override List<IPlugin> CreateModules()
    {
        return new List<IPlugin>
        { new AccountModule(), new OrderModule() };
    }

    /// <summary>
    /// Create the downloader for the store
    /// </summary>
    public override IStoreDownloader CreateDownloader()
    {
        return new StoreDownloader2();
    }

    /// <summary>
    /// Creates the order identifier for the given order
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        int index = 1;

        // Parse the suffix, if there is one
        if (order.OrderNumberComplete.Contains("-"))
        {
            index = Int32.Parse(order.OrderNumberComplete.Substring(order.OrderNumberComplete.IndexOf("-") + 1));
        }

        OrderNumberIdentifier invoker = new OrderNumberIdentifier(order.OrderNumber, index);
        return invoker;
    }

    /// <summary>
    /// Create the class that is responsible for syncing orders
    /// </summary>
    public override DownloadStrategy CreateSyncer()
    {
        MarketplaceAdvisorStoreEntity store = (MarketplaceAdvisorStoreEntity)this.Store;

        // Check the connection type
        if (store.AccountType == (int)MarketplaceAdvisorAccountType.Merchant)
        {
            return new FullSyncer(store);
        }
        else
        {
            return new BasicSyncer(store);
        }
    }

    /// <summary>
    /// Create the uploader for the store
    /// </summary>
    public override IStoreSettings CreateUploader()
    {
        return new StoreUploader();
    }

    /// <summary>
    /// Create the shipment processor, only available to merchants
    /// </summary>
    public override Downloader CreateShipmentProcessor()
    {
        if (((MarketplaceAdvisorStoreEntity)this.Store).AccountType == (int)MarketplaceAdvisorAccountType.Merchant)
        {
            return new ShipmentProcessor();
        }

        return null;
    }

    /// <summary>
    /// Create the entity we use for downloading
    /// </summary>
    protected override OrderEntity CreateOrderEntity()
    {
        return new MarketplaceAdvisorOrderEntity();
    }

    /// <summary>
    /// Create the filter condition group join to represent an order number + suffix
    /// </summary>
    public override ConditionGroup CreateOrderFilter(string numberIdentifierFilter)
    {
        ConditionGroup group = new ConditionGroup() { JoinType = GroupJoinType.Any };

        // always have the invoice number condition first
        MarketplaceAdvisorInvoiceNumberCondition invoiceNumberCondition = new MarketplaceAdvisorInvoiceNumberCondition();
        invoiceNumberCondition.Operator = StringOperator.BeginsWith;
        invoiceNumberCondition.TargetValue = numberIdentifierFilter;
        group.Conditions.Add(invoiceNumberCondition);

        MarketplaceAdvisorSellerOrderNumberCondition orderNumberCondition = new MarketplaceAdvisorSellerOrderNumberCondition();
        orderNumberCondition.IsNumeric = false;
        orderNumberCondition.StringOperator = StringOperator.BeginsWith;
        orderNumberCondition.StringValue = numberIdentifierFilter;
        group.Conditions.Add(orderNumberCondition);

        return group;
    }

    /// <summary>
    /// Applies the specified MarketplaceAdvisor data to the given orders.
    /// </summary>
    public override void ApplyOrderHandlers(OrderFieldRegistry orderIdentifier, Func<OrderEntity> createorder)
    {
        Lazy<MarketplaceAdvisorOrderEntity> lazyLoadedOrder = new Lazy<MarketplaceAdvisorOrderEntity>(() => (MarketplaceAdvisorOrderEntity)createorder());

        Bind(orderIdentifier.Suffix("MpSellerOrderSuffix"), lazyLoadedOrder);

        OrderFieldRegistry sellerOrderNumber = orderIdentifier.Suffix("MpSellerOrderNumber");
        sellerOrderNumber.Seal();
        Bind(sellerOrderNumber, lazyLoadedOrder);
    }

    /// <summary>
    /// Register a value identifer for each field we want to populate across the order(s)
    /// </summary>
    private static void Bind(OrderFieldRegistry orderIdentifier, Lazy<MarketplaceAdvisorOrderEntity> lazyLoadedOrder)
    {
        orderIdentifier.Bind("SellerOrderNumber", () => lazyLoadedOrder.Value.SellerOrderNumber);
        orderIdentifier.Bind("InvoiceNumber", () => lazyLoadedOrder.Value.InvoiceNumber);
        orderIdentifier.Bind("ParcelID", () => lazyLoadedOrder.Value.ParcelID);
    }

    /// <summary>
    /// Create the grid menu items for the store
    /// </summary>
    public override List<MenuItem> GetActions()
    {
        List<MenuItem> commands = new List<MenuItem>();

        // Shared between merchant and seller
        commands.Add(new MenuItem("", SendInvoices) { BreakAfter = true });

        // Merchant specific menu items
        if (((MarketplaceAdvisorStoreEntity)this.Store).AccountType == (int)MarketplaceAdvisorAccountType.Merchant)
        {
            commands.Add(new MenuItem("", UpdateOrders));
            commands.Add(new MenuItem("", ExportOrders));
        }
        return commands;
    }

    /// <summary>
    /// Sends a list of shipments to MA.
    /// </summary>
    private void SendInvoices(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.Owner(), "", "Preparing to send shipments...", "");
        progress.OnCompleted((sender, e) => context.Complete(e.GetIssues(), ActionResult.Error));
        progress.Run(SendInvoices_DoWork, context.SelectedKeys());
    }

    /// <summary>
    /// Send the shipment of a given order.
    /// </summary>
    private void SendInvoices_DoWork(long orderID, object userInput, ActionCompletionCallback<long> progressReporter)
    {
        ShipmentEntity shipment = ShipmentLoader.GetLatestShipment(orderID);
        if (shipment == null)
        {
            Log.InfoFormat("OrderID '{0}' is not a MarketplaceAdvisor order.", orderID);
            return;
        }

        try
        {
            ShipmentSender sender = new ShipmentSender((MarketplaceAdvisorStoreEntity)this.Store);
            sender.Send(shipment);
        }
        catch (MarketplaceAdvisorException ex)
        {
            Log.ErrorFormat("Error occurred on OrderID '{0}': {1}", orderID, ex.Message);
            progressReporter.ReportError(orderID, ex);
        }
    }

    /// <summary>
    /// Update the selected orders on MarketplaceAdvisor
    /// </summary>
    private void UpdateOrders(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.Owner(), "", "Preparing to open orders...", "");
        progress.OnCompleted((sender, e) => context.Complete(e.GetIssues(), ActionResult.Error));
        progress.Run(UpdateOrders_DoWork, context.SelectedKeys());
    }

    /// <summary>
    /// Performs an action on a given MarketplaceAdvisor order.
    /// </summary>
    private void UpdateOrders_DoWork(long orderID, object userInput, ActionCompletionCallback<long> workerProgression)
    {
        MarketplaceAdvisorOrderEntity order = OrderLoader.GetEntity(orderID, true) as MarketplaceAdvisorOrderEntity;
        if (order == null)
        {
            Log.WarnFormat("OrderID '{0}' is not a MarketplaceAdvisor order.", orderID);
            return;
        }

        try
        {
            MarketplaceAdvisorStoreEntity mktAdvStore = (MarketplaceAdvisorStoreEntity)this.Store;
            if (mktAdvStore.AccountType == (int)MarketplaceAdvisorAccountType.Merchant)
            {
                MarketplaceClient.Create(mktAdvStore).Submit(new OrderUploadRequest(order));
            }
            else
            {
                workerProgression.ReportError(orderID, new MarketplaceAdvisorException("Operation not supported for MarketplaceAdvisor Sellers."));
            }
        }
        catch (MarketplaceAdvisorException ex)
        {
            Log.ErrorFormat("Error occurred on OrderID '{0}': {1}", orderID, ex.Message);
            workerProgression.ReportError(orderID, ex);
        }
    }

    /// <summary>
    /// Exports the orders.
    /// </summary>
    private void ExportOrders(ActionContext2 context)
    {
        DialogResultKind exportState = DialogResultKind.None;
        DialogResultKind filterState = DialogResultKind.None;
        using (MarketplaceDialog exportDialog = new MarketplaceDialog((MarketplaceAdvisorStoreEntity)this.Store))
        {
            if (exportDialog.ShowDialog(context.Owner()) == System.Windows.Forms.DialogResult.OK)
            {
                exportState = exportDialog.GetExportState();
                filterState = exportDialog.GetFilterState();
            }

            if (exportState == DialogResultKind.None &&
                filterState == DialogResultKind.None)
            {
                context.Complete();
                return;
            }
        }

        // Start the long-running operation to actually export
        ActionProgress<long> progress = new ActionProgress<long>(context.Owner(), "", "Exporting orders...", "");
        progress.OnCompleted((sender, e) => context.Complete(e.GetIssues(), ActionResult.Error));
        progress.Run(ExportOrders_DoWork, context.SelectedKeys(), new DialogResultKind[] { exportState, filterState });
    }

    /// <summary>
    /// Perform the long-running operation to export orders
    /// </summary>
    private void ExportOrders_DoWork(long orderID, object userInput, ActionCompletionCallback<long> workerProgression)
    {
        DialogResultKind[] states = (DialogResultKind[])userInput;

        MarketplaceAdvisorOrderEntity order = OrderLoader.GetEntity(orderID, true) as MarketplaceAdvisorOrderEntity;
        if (order == null)
        {
            Log.WarnFormat("OrderID '{0}' is not a MarketplaceAdvisor order.", orderID);
            return;
        }

        try
        {
            MarketplaceAdvisorStoreEntity mktAdvStore = (MarketplaceAdvisorStoreEntity)this.Store;
            if (mktAdvStore.AccountType == (int)MarketplaceAdvisorAccountType.Merchant)
            {
                // Export the order
                MarketplaceClient.Create(mktAdvStore).Submit(new OrderUploadRequest(order), states[0], states[1]);
            }
            else
            {
                workerProgression.ReportError(orderID, new MarketplaceAdvisorException("Operation not supported for MarketplaceAdvisor Sellers."));
            }
        }
        catch (MarketplaceAdvisorException ex)
        {
            Log.ErrorFormat("Error occurred on OrderID '{0}': {1}", orderID, ex.Message);
            workerProgression.ReportError(orderID, ex);
        }
    }
}
