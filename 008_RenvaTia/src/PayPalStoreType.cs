using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.PayPal;
using RenvaTia.Stores.Platforms.PayPal.WizardPages;
using RenvaTia.UI.Wizard;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

/// <summary>
/// Store type for PayPal
/// </summary>
[ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.PayPal)]
[ComponentRegistration(ComponentLifetime.InstancePerDependency)]
public partial class PayPalStoreType : StoreTypeBase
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
    protected override string AccountName => ((PayPalStoreEntity) Store).ApiUserName;

    /// <summary>
    /// Creates the control that edits how the program connects to the store
    /// </summary>
    public override StoreManagementControl CreateStoreCommunicationControl()
    {
        return new PayPalStoreControl();
    }

    /// <summary>
    /// Create the order instance to be used
    /// </summary>
    /// <summary>
    /// The add-store wizard asks for the account's API credentials
    /// </summary>
    public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
    {
        return new List<WizardPage> { new PayPalAccountPage() };
    }

    public override OrderEntity CreateOrderEntity()
    {
        return new PayPalOrderEntity();
    }

    /// <summary>
    /// Creates a store instance and fills it with the specific store data needed by PayPal stores.
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        PayPalStoreEntity payPalStore = new PayPalStoreEntity();
        InitializeStoreDefaults(payPalStore);

        payPalStore.ApiCredentialType = 0;
        payPalStore.ApiUserName = "";
        payPalStore.ApiPassword = "";
        payPalStore.ApiSignature = "";
        payPalStore.LastTransactionDate = SqlDateTime.MinValue.Value;
        payPalStore.LastValidTransactionDate = SqlDateTime.MinValue.Value;

        return payPalStore;
    }

    /// <summary>
    /// Adds the PayPal order values to the order's template outline
    /// </summary>
    public override void AddOrderElements(ElementOutline registry, Func<OrderEntity> orderSource)
    {
        Lazy<PayPalOrderEntity> order = new Lazy<PayPalOrderEntity>(() => (PayPalOrderEntity) orderSource());

        ElementOutline section = registry.AddChild("");
        section.AddProperty("", () => EnumDescriptions.GetDescription((PaymentStatus2) order.Value.PaymentStatus));
        section.AddProperty("", () => order.Value.TransactionID);
        section.AddProperty("", () => order.Value.PayPalFee);
        section.AddProperty("", () => EnumDescriptions.GetDescription((AddressStatus) order.Value.AddressStatus));

        registry.AddProperty("", () => EnumDescriptions.GetDescription((PaymentStatus2) order.Value.PaymentStatus));
        registry.AddProperty("", () => order.Value.TransactionID);
        registry.AddProperty("", () => order.Value.PayPalFee);
    }

    /// <summary>
    /// Gets a new OrderIdentifier that is capable of locating the specified order in PayPal.
    /// </summary>
    public override ContentSource CreateOrderIdentifier(IOrderEntity order)
    {
        PayPalOrderEntity payPalOrder = order as PayPalOrderEntity;

        if (!(order is PayPalOrderEntity))
        {
            throw new InvalidOperationException("Order must be a PayPalOrderEntity");
        }

        return new PayPalOrderIdentifier(payPalOrder.TransactionID);
    }

    /// <summary>
    /// Gets the PayPal API value used by the store
    /// </summary>
    public static string GetPaymentProvider()
    {
        return "65.0";
    }
}
