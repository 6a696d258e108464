using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.PayPal.CoreExtensions.Filters;

/// <summary>
/// Store type for PayPal
/// </summary>
public class PayPalStoreType : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public PayPalStoreType(StoreEntity store): base(store)
    {

    }

    /// <summary>
    /// A unique code identifying the type of store.
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.PayPal;

    /// <summary>
    /// The account identifier associated with the store
    /// </summary>
    protected override string GetStoreHost()
    {
        return ((PayPalStoreEntity) Store).ApiUserName;
    }

    /// <summary>
    /// Gets the PayPal filters.
    /// </summary>
    public override List<FilterEntity> GetFilters()
    {
        List<PayPalPaymentStatus> paymentStatuses = EnumHelper.GetEnumList<PayPalPaymentStatus>().Select(x => x.Value).ToList();

        return GetAutomaticFiltersExcludeStatusAllEntry<PayPalPaymentStatus, PayPalPaymentStatusCondition>(paymentStatuses);
    }

    /// <summary>
    /// Creates the adapter for the store
    /// </summary>
    public override IStoreSettings CreateStoreAdapter()
    {
        return new PayPalStoreAdapter();
    }

    /// <summary>
    /// Create the order instance to be used
    /// </summary>
    protected override OrderEntity CreateOrder()
    {
        return new PayPalOrderEntity();
    }

    /// <summary>
    /// Creates a store instance and fills it with the specific store data needed by PayPal stores.
    /// </summary>
    public override StoreEntity CreateNewStore()
    {
        PayPalStoreEntity payPalStore = new PayPalStoreEntity();
        InitializeNullColumns(payPalStore);

        payPalStore.ApiCredentialType = 0;
        payPalStore.ApiUserName = "";
        payPalStore.ApiPassword = "";
        payPalStore.ApiSignature = "";
        payPalStore.LastTransactionDate = SqlDateTime.MinValue.Value;
        payPalStore.LastValidTransactionDate = SqlDateTime.MinValue.Value;

        return payPalStore;
    }

    /// <summary>
    /// Registers the PayPal order values
    /// </summary>
    public override void RegisterOrderFieldSources(OrderFieldRegistry registry, Func<OrderEntity> orderSource)
    {
        Lazy<PayPalOrderEntity> order = new Lazy<PayPalOrderEntity>(() => (PayPalOrderEntity) orderSource());

        OrderFieldRegistry section = registry.AddSection("");
        section.AddField("", () => EnumHelper.GetDescription((PayPalPaymentStatus) order.Value.PaymentStatus));
        section.AddField("", () => order.Value.TransactionID);
        section.AddField("", () => order.Value.PayPalFee);
        section.AddField("", () => EnumHelper.GetDescription((PayPalAddressStatus) order.Value.AddressStatus));

        registry.AddRootField("", () => EnumHelper.GetDescription((PayPalPaymentStatus) order.Value.PaymentStatus));
        registry.AddRootField("", () => order.Value.TransactionID);
        registry.AddRootField("", () => order.Value.PayPalFee);
    }

    /// <summary>
    /// Gets a new OrderIdentifier that is capable of locating the specified order in PayPal.
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        PayPalOrderEntity payPalOrder = order as PayPalOrderEntity;

        if (!(order is PayPalOrderEntity))
        {
            throw new InvalidOperationException("Order must be a PayPalOrderEntity");
        }

        return new PayPalOrderIdentifier(payPalOrder.TransactionID);
    }

    /// <summary>
    /// Creates the task that sets up the store
    /// </summary>
    public override DownloadStrategy CreateStoreSetupTask()
    {
        return new PayPalDownloadTask(Store);
    }

    /// <summary>
    /// Gets the steps that run after a download
    /// </summary>
    public override List<IPlugin> GetPostDownloadSteps()
    {
        return new List<IPlugin>
        {
            new PayPalPostDownloadStep()
        };
    }

    /// <summary>
    /// Gets the download group of the store
    /// </summary>
    public override DownloadPolicy GetStoreGroup()
    {
        return new DownloadPolicy(DownloadFrequency.Standard);
    }

    /// <summary>
    /// Gets the update options of the store
    /// </summary>
    protected override StoreOptions GetUpdateStrategy()
    {
        return StoreOptions.Basic;
    }

    /// <summary>
    /// Gets the PayPal API value used by the store
    /// </summary>
    public static string GetPaymentProvider()
    {
        return "65.0";
    }
}
