using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.ProStores;
using RenvaTia.Stores.Platforms.ProStores.CoreExtensions.Filters;

/// <summary>
/// Store type for ProStores
/// </summary>
public class ProStoresStoreType : StoreTypeBase
{
    private static readonly ILog Log = LogManager.GetLogger(typeof(ProStoresStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    public ProStoresStoreType(StoreEntity store) : base(store)
    {
    }

    /// <summary>
    /// A unique code identifying the type of store.
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => 
        StoreTypeCode.ProStores;

    /// <summary>
    /// Creates a store instance and fills it with the specific store data needed by ProStores stores.
    /// </summary>
    public override StoreEntity CreateNewStore()
    {
        ProStoresStoreEntity proStoresStore = new ProStoresStoreEntity();
        InitializeNullColumns(proStoresStore);

        return proStoresStore;
    }

    /// <summary>
    /// Updates the store to use token logon with the given connection settings
    /// </summary>
    public void ApplyConnectionSettings(string entryPoint, XmlDocument xmlResponse)
    {
        ProStoresStoreEntity proStoresStore = (ProStoresStoreEntity) Store;

        proStoresStore.LoginMethod = 1;
        proStoresStore.ApiEntryPoint = entryPoint;

        proStoresStore.ShortName = xmlResponse.SelectSingleNode("Config/ShortName").InnerText;
        proStoresStore.ApiStorefrontUrl = xmlResponse.SelectSingleNode("Config/StorefrontURL").InnerText;
        proStoresStore.ApiTokenLogonUrl = xmlResponse.SelectSingleNode("Config/TokenLogonUrl").InnerText;
        proStoresStore.ApiXteUrl = xmlResponse.SelectSingleNode("Config/XteURL").InnerText;
        proStoresStore.ApiRestSecureUrl = xmlResponse.SelectSingleNode("Config/SecureRestURL").InnerText;
        proStoresStore.ApiRestNonSecureUrl = xmlResponse.SelectSingleNode("Config/NonSecureRestURL").InnerText;
        proStoresStore.ApiRestScriptSuffix = xmlResponse.SelectSingleNode("Config/RestScriptSuffix").InnerText;
    }

    /// <summary>
    /// Gets the steps that run after a download
    /// </summary>
    public override List<IPlugin> GetPostDownloadSteps()
    {
        return new List<IPlugin>
        {
            new ProStoresPostDownloadStepA(),
            new ProStoresPostDownloadStepB(),
            new ProStoresPostDownloadStepC(),
            new ProStoresPostDownloadStepD()
        };
    }

    /// <summary>
    /// Creates the factory for the store's adapters
    /// </summary>
    public override IStoreDownloader CreateAdapterFactory()
    {
        return new ProStoresStoreAdapterFactory();
    }

    /// <summary>
    /// Create the order instance to be used
    /// </summary>
    protected override OrderEntity CreateOrder()
    {
        return new ProStoresOrderEntity();
    }

    /// <summary>
    /// Gets a new OrderIdentifier that is capable of locating the specified order in ProStores.
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        return new OrderIdentifier3(order.OrderNumber);
    }

    /// <summary>
    /// Gets the key fields by which orders are uniquely identified in this store
    /// </summary>
    public override IEntityField2[] GetCustomerMatchFields(out bool indexMatch)
    {
        indexMatch = true;
        return new EntityField2[] { OrderFields.OnlineCustomerID };
    }

    /// <summary>
    /// Creates the task that sets up the store
    /// </summary>
    public override DownloadStrategy CreateStoreSetupTask()
    {
        return new ProStoresDownloadTask((ProStoresStoreEntity) Store);
    }

    /// <summary>
    /// Creates the adapter for the store, depending on how it logs on
    /// </summary>
    public override IStoreSettings CreateStoreAdapter()
    {
        if (((ProStoresStoreEntity) Store).LoginMethod != 1)
        {
            return new ProStoresLegacyAdapter();
        }

        return new ProStoresAdapter();
    }

    /// <summary>
    /// The raw identifier should be the shortName of the store
    /// </summary>
    protected override string GetStoreHost()
    {
        return ((ProStoresStoreEntity)Store).ShortName.ToLower();
    }

    /// <summary>
    /// Need to override filter creation, because ProStores has a special confirmation condition, but doesn't use a checkbox in
    /// the filter definition.  So we have to use a more naive implementation
    /// </summary>
    public override ConditionGroup CreateConfirmationFilter(string uploadStatusEqual)
    {
        ProStoresConfirmationCondition condition = new ProStoresConfirmationCondition();
        condition.Operator = StringOperator.BeginsWith;
        condition.TargetValue = uploadStatusEqual;

        ConditionGroup conditionGroup = new ConditionGroup();
        conditionGroup.Conditions.Add(condition);

        return conditionGroup;
    }

    /// <summary>
    /// Offers an upgrade of legacy stores that are able to upgrade
    /// </summary>
    public override IEnumerable<StoreContextMenuItem> GetContextMenuItems()
    {
        ProStoresStoreEntity proStores = (ProStoresStoreEntity)Store;

        if (proStores.LoginMethod == 0 && proStores.LegacyCanUpgrade)
        {
            return new List<StoreContextMenuItem>()
            { 
                new StoreContextMenuItem(Store, "ProStoresConnectionError", Resources.exclamation16, "ProStoresConnectionError",
                    new StoreMenuAction[] { new StoreMenuActionHandler("ProStoresConnectionError", UpgradeLegacyStore) })            
            };
        }

        return null;
    }

    /// <summary>
    /// Upgrade the store to use token logon
    /// </summary>
    private void UpgradeLegacyStore(Control control, object state)
    {
        ProStoresStoreEntity proStoresStore = (ProStoresStoreEntity) Store;

        using (ProStoresSettingsDialog dialog = new ProStoresSettingsDialog(proStoresStore))
        {
            if (dialog.ShowDialog(control) == DialogResult.OK)
            {
                using (RenvaTia.Data.Connection.DataConnection2 adapter = new RenvaTia.Data.Connection.DataConnection2())
                {
                    adapter.SaveEntity(proStoresStore);
                }
            }
        }
    }

    /// <summary>
    /// Whether the store supports the given feature
    /// </summary>
    public override bool IsSupportedFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.Default)
        {
            return true;
        }

        return base.IsSupportedFeature(feature);
    }

    /// <summary>
    /// Gets the download group of the store
    /// </summary>
    public override DownloadPolicy GetStoreGroup()
    {
        return new DownloadPolicy(DownloadFrequency.Standard);
    }

    /// <summary>
    /// Registers the ProStores order values
    /// </summary>
    public override void RegisterOrderFieldSources(OrderFieldRegistry registry, Func<OrderEntity> orderSource)
    {
        Lazy<ProStoresOrderEntity> order = new Lazy<ProStoresOrderEntity>(() => (ProStoresOrderEntity) orderSource());

        OrderFieldRegistry section = registry.AddSection("ProStores");
        section.AddField("ProStoresOrder.ConfirmationNumber", () => order.Value.ConfirmationNumber);
        section.AddField("", () => order.Value.AuthorizedDate.HasValue);
        section.AddField("ProStoresOrder.AuthorizedDate", () => order.Value.AuthorizedDate);
        section.AddField("ProStoresOrder.AuthorizedBy", () => order.Value.AuthorizedBy);
    }

    /// <summary>
    /// Gets the tasks the store offers
    /// </summary>
    public override List<MenuItem> GetScheduledTasks()
    {
        List<MenuItem> items = new List<MenuItem>();
        MenuItem uploadItem = new MenuItem("", new ActionHandler(UploadConfirmations));
        items.Add(uploadItem);
        return items;
    }

    /// <summary>
    /// Uploads the confirmations of the selected orders in the background
    /// </summary>
    private void UploadConfirmations(ActionContext2 context)
    {
        ActionProgress<IEnumerable<long>> progress = new ActionProgress<IEnumerable<long>>(context.GetOwner(), "", "", string.Format("", context.GetSelectedKeys().Count()));
        progress.AttachCompletedHandler((sender, binding) => context.Complete(binding.GetItem(), ActionResult.Completed));
        progress.Start(UploadConfirmationBatch, new IEnumerable<long>[] { context.GetSelectedKeys() }, null);
    }

    /// <summary>
    /// Uploads the confirmations of a batch of orders
    /// </summary>
    private void UploadConfirmationBatch(IEnumerable<long> orderKeys, object state, ActionCompletionCallback<IEnumerable<long>> callback)
    {
        try
        {
            ProStoresConfirmationBatch batch = new ProStoresConfirmationBatch();
            batch.Upload(orderKeys);
        }
        catch (ProStoresException ex)
        {
            Log.ErrorFormat("", ex.Message);
            callback.ReportFailure(orderKeys, ex);
        }
    }
}
