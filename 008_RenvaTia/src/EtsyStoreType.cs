using Autofac;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Stores.Platforms.Etsy.CoreExtensions.Actions;
using Selteza.Shared.UI;

/// <summary>
/// Class for managing the Etsy store type
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Etsy)]
[StoreFeature(ProviderKind.Online)]
public class EtsyStoreType : StoreTypeBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(EtsyStoreType));

    /// <summary>
    /// Static constructor
    /// </summary>
    static EtsyStoreType()
    {
        EtsyOrderEntity.SetEffectiveOnlineStatusAlgorithm(order => EtsyOrderDerivedProperties.Update(order));
    }

    /// <summary>
    /// Represents the store in context
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "store")]
    public EtsyStoreEntity EtsyStore => Store as EtsyStoreEntity;

    /// <summary>
    /// Constructor
    /// </summary>
    public EtsyStoreType(StoreEntity store) : base(store)
    {
        if (store != null && !(store is EtsyStoreEntity))
        {
            throw new ArgumentException("Cannot create an EtsyStoreType with a non-Etsy store.");
        }
    }

    /// <summary>
    /// Creates the OrderItemEntity instance for OrderItems of this store type
    /// </summary>
    public override OrderItemEntity CreateOrderItemEntity()
    {
        return new EtsyOrderItemEntity();
    }

    /// <summary>
    /// Creates the StoreEntity instance for stores of this type
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        EtsyStoreEntity store = new EtsyStoreEntity();
        InitializeStoreDefaults(store);

        return store;
    }

    /// <summary>
    /// Configure an order item search with Etsy-specific parameters
    /// </summary>
    public override void BindOrderItemFields(DocumentGenerator bucket, Func<OrderItemEntity> getOrderItemEntity)
    {
        Lazy<EtsyOrderItemEntity> orderItem = new Lazy<EtsyOrderItemEntity>(() => getOrderItemEntity() as EtsyOrderItemEntity);

        var etsySearches = bucket.Configure(nameof(EtsyOrderItemEntity));

        etsySearches.Register("TransactionID", () => orderItem.Value?.TransactionID.ToString() ?? string.Empty);
        etsySearches.Register("ListingID", () => orderItem.Value?.ListingID.ToString() ?? string.Empty);
    }
    
    /// <summary>
    /// Create the order identifier for the given order
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order)
    {
        ArgumentValidator.EnsureNotNull(order, nameof(order));

        return new OrderIdentifier(order.OrderNumber);
    }

    /// <summary>
    /// Specifies the fields that need to be fetched for an order. This is useful if the store type has order lookup fields that are not persistent
    /// and must be retrieved from the database.
    /// </summary>
    public override IEntityField2[] GetCustomerMatchFields(out bool all)
    {
        all = false;
        return new IEntityField2[]
        {
            OrderFields.OnlineCustomerID
        };
    }

    /// <summary>
    /// Create the entity that represents the Etsy order
    /// </summary>
    protected override OrderEntity CreateOrderEntity()
    {
        return new EtsyOrderEntity();
    }

    /// <summary>
    /// Create the modules used by the Etsy store
    /// </summary>
    public override List<IStoreModule> CreateModules(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule> {new EtsyStartupModule()};
    }

    /// <summary>
    /// Create the type-specific upload task
    /// </summary>
    public override IShipmentUploadTask CreateUploadTask() => new ShipmentUploadTaskType(typeof(EtsyShipmentUploadTask));

    /// <summary>
    /// Create the order downloader for the Etsy store
    /// </summary>
    public override DownloadStrategy CreateUpdater() => new EtsyDownloader();

    /// <summary>
    /// Gets the names of the fields required by this store
    /// </summary>
    public override ICollection<string> GetRequiredFieldNames()
    {
        return EnumHelper.GetDescriptors<EtsyRequiredField>().Select(d => d.Name).ToList();
    }

    /// <summary>
    /// Indicates whether the given item field links to the Etsy item page
    /// </summary>
    public override bool CanEditItemField(IStoreEntity store, EntityBase2 entity, EntityField2 field) =>
        RenvaTia.Data.EntityCollectionHelper.AreFieldsEqual(field, OrderItemFields.Code) || RenvaTia.Data.EntityCollectionHelper.AreFieldsEqual(field, OrderItemFields.Name);

    /// <summary>
    /// Opens the Etsy page of the item. If the item is not available an error
    /// is displayed instead
    /// </summary>
    public override void ShowItemDetail(IStoreEntity store, EntityField2 field, EntityBase2 entity, IWin32Window owner)
    {
        EtsyOrderItemEntity orderItem = entity as EtsyOrderItemEntity;
        if (owner == null || orderItem == null)
        {
            MessageHelper.Error(owner, "You are no longer logged to this shop. Please log back in to access the item status page.");
            return;
        }

        WebHelper.OpenUrl(EtsyEndpoints.GetItemUrl(orderItem.TransactionID), owner);
    }

    /// <summary>
    /// The type code for this store
    /// </summary>
    public override StoreTypeCode TypeCode => StoreTypeCode.Etsy;

    /// <summary>
    /// Indicates if the given feature is supported
    /// </summary>
    public override bool IsCapabilitySupported(StoreFeature feature)
    {
        if (feature == StoreFeature.OnlineStatusUpdate || feature == StoreFeature.ShipmentUpload)
        {
            return true;
        }

        return base.IsCapabilitySupported(feature);
    }

    /// <summary>
    /// Shop ID as the unique identifier
    /// </summary>
    protected override string AccountIdentifier => EtsyStore.EtsyShopID.ToString();

    /// <summary>
    /// The capabilities of the Etsy store
    /// </summary>
    public override StoreCapabilities CreateSortDefinition => new StoreCapabilities(ConnectionMode.Online);
}
