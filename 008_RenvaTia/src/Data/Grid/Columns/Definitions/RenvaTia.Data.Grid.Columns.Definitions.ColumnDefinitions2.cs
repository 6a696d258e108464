/*
 * Builds the order grid's column definitions as one GridColumnCollection and returns it. Each
 * column combines a display type, a fixed example value and either an order field or a value
 * provider with a sort provider. CreateOrderColumns is the entry point, and the private helpers
 * below feed it. They supply values that differ by store entity, read fields by name so that an
 * entity lacking a field yields a default, and build a database expression that turns store type
 * codes into names. Each call creates two address validators that are shared between the ship-side
 * columns and the bill-side columns.
 */
using System;
using System.Linq;
using System.Text;
using Selteza.Shared.Enums;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Amazon.CoreExtensions.Grid;
using RenvaTia.Stores.Platforms.Amazon.Mws;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Grid;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;
using RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid;
using RenvaTia.Stores.Platforms.Ebay.Enums;
using RenvaTia.Stores.Platforms.Newegg.CoreExtensions.Grid;
using RenvaTia.Stores.Platforms.ProStores.CoreExtensions.Grid;
using PayPalAddressStatus = RenvaTia.Stores.Platforms.PayPal.AddressStatus;
using PayPalPaymentStatus = RenvaTia.Stores.Platforms.PayPal.PaymentStatus2;
using ShopifyFulfillmentStatus = RenvaTia.Stores.Platforms.Shopify.Enums.FulfillmentStatus;
using ShopifyPaymentStatus = RenvaTia.Stores.Platforms.Shopify.Enums.PaymentStatus2;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Class that defines all the available grid column definitions
    /// </summary>
    public static class ColumnDefinitions2
    {
        /// <summary>
        /// Gets all the columns available for the order grid
        /// </summary>
        public static GridColumnCollection CreateOrderColumns()
        {
            // One validator instance serves both the ship address-type column and the ship
            // validation action column, so both columns work against the same object. It is
            // created per call, so collections from separate calls never share a validator.
            OrderAddressValidationAction shipValidator = new OrderAddressValidationAction(ResourceLookup.CreateTimeout("", 3));
            // The bill side has its own instance, and only the billing validation column's lambdas
            // capture it. Passing shipValidator there instead would route billing validation
            // through the shipping instance.
            OrderAddressValidationAction billValidator = new OrderAddressValidationAction(ResourceLookup.CreateTimeout("", 3));

            // A C# collection initializer calls Add once per element in the order written, so the
            // order below is the order the columns take in the collection. A new column therefore
            // lands wherever it is placed in this list.
            GridColumnCollection gridColumnDefinitionSet = new GridColumnCollection
            {
                // Order Date
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), OrderFields.OrderDate)
                {
                    // Order date column: a descriptive date with no time part. Its example value
                    // is parsed by DateTimeUtility.ParseDate and then converted with
                    // ToUniversalTime, the same pattern every other date column below uses.
                    DefaultWidth = 100
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridStoreDisplayType(StoreProperty.StoreName)
                {
                    ShowIcon = true
                }, ResourceLookup.CreateTimeout("", 3), new GridStoreDisplayType.DisplayData
                {
                    StoreText = ResourceLookup.CreateTimeout("", 3),
                    StoreIcon = StoreIcons.genericmodule
                }, OrderFields.StoreID, StoreFields.StoreName)
                {
                    // Store name column: the value comes through OrderFields.StoreID and
                    // StoreFields.StoreName, and the display type reads StoreProperty.StoreName
                    // with an icon shown. The example value is a DisplayData that carries the
                    // generic module icon.
                    DefaultWidth = 100
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType { ShowStoreIcon = false }, ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.GenericModule, ResourceLookup.CreateTimeout("", 3)), new FieldValueProvider(OrderFields.OrderNumberComplete), new GridColumnSortProvider(new EntityField2[]
                {
                    OrderFields.OrderNumber,
                    OrderFields.OrderNumberComplete
                }))
                {
                    // The displayed order number comes from OrderNumberComplete through a
                    // FieldValueProvider, while the sort provider is given both OrderNumber and
                    // OrderNumberComplete. The store icon is turned off for this general column,
                    // unlike the store-specific order number columns further down, which use the
                    // default display type.
                    DefaultWidth = 75
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)).Decorate(new GridStoreSpecificHyperlinkDecorator()), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RollupItemName)
                {
                    // The text display type is decorated twice. First a rollup decorator keyed on
                    // RollupItemCount is applied, and then a store-specific hyperlink decorator
                    // wraps the already rolled-up display type, so the link decoration sits
                    // outermost.
                    DefaultWidth = 150
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemQuantity)
                {
                    MultipleVariedFormat = ResourceLookup.CreateTimeout("", 3)
                }), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RollupItemQuantity)
                {
                    // Unlike the item name column, the rollup decorator here is keyed on
                    // RollupItemQuantity, the same field the column shows. It also sets
                    // MultipleVariedFormat for its multi-value text.
                    DefaultWidth = 40
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridNoteDisplayType(), ResourceLookup.CreateTimeout("", 3), 2, OrderFields.RollupNoteCount) { DefaultWidth = 40 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RequestedShipping),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new AddressTypeActionDisplayType(ResourceLookup.CreateTimeout("", 3), shipValidator), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), new FuncValueProvider(entity => entity),
                    new GridColumnSortProvider(OrderFields.ShipAddressType)) { DefaultWidth = 24 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridCountryDisplayType { ShowFlag = true, AbbreviationFormat = AbbreviationFormat.Abbreviated }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipCountryCode) { DefaultWidth = 60 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipFirstName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipLastName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.OnlineStatus)
                {
                    DefaultWidth = 80,
                    ApplicableTest = value => StoreLookup.GetStoreTypes().Any(storeType => storeType.SupportsFeature(StoreFeature.OnlineStatus))
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridMoneyDisplayType(), ResourceLookup.CreateTimeout("", 3), 1024.18m, OrderFields.OrderTotal),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new NeweggInvoiceNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), NeweggOrderFields.InvoiceNumber)
                {
                    StoreTypeCode = StoreTypeCode.Newegg,
                    DefaultWidth = 70
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.ChannelAdvisor, ResourceLookup.CreateTimeout("", 3)), ChannelAdvisorOrderFields.CustomOrderIdentifier)
                {
                    // Setting StoreTypeCode ties this column to one store platform, here
                    // ChannelAdvisor, whose entity supplies CustomOrderIdentifier. The example
                    // value is built by SampleData for the same platform.
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.PayPal, ResourceLookup.CreateTimeout("", 3)), PayPalOrderFields.TransactionID)
                {
                    // PayPal's TransactionID is shown with the plain order-number display type,
                    // and its example value comes from SampleData for PayPal.
                    StoreTypeCode = StoreTypeCode.PayPal
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridAmazonOrderDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.Amazon, ResourceLookup.CreateTimeout("", 3)), AmazonOrderFields.AmazonOrderID)
                {
                    // The Amazon order ID uses GridAmazonOrderDisplayType for display. Its example
                    // value still comes from GridOrderNumberDisplayType.SampleData for Amazon.
                    StoreTypeCode = StoreTypeCode.Amazon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<FulfillmentChannel>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), FulfillmentChannel.MerchantFulfilled, AmazonOrderFields.FulfillmentChannel)
                {
                    StoreTypeCode = StoreTypeCode.Amazon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<AmazonIsPrime>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), AmazonIsPrime.Yes, AmazonOrderFields.IsPrime)
                {
                    StoreTypeCode = StoreTypeCode.Amazon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), AmazonOrderFields.LatestExpectedDeliveryDate)
                {
                    // Amazon's latest expected delivery date uses the same date settings as the
                    // order date column: descriptive dates with no time shown.
                    StoreTypeCode = StoreTypeCode.Amazon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), AmazonOrderFields.EarliestExpectedDeliveryDate)
                {
                    // Amazon's earliest expected delivery date is the counterpart of the column
                    // above. It is configured identically and reads only a different field.
                    StoreTypeCode = StoreTypeCode.Amazon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.LemonStand, ResourceLookup.CreateTimeout("", 3)), LemonStandOrderFields.LemonStandOrderID)
                {
                    // LemonStand's own order ID is shown as an order number tied to the LemonStand
                    // store type.
                    StoreTypeCode = StoreTypeCode.LemonStand
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.Groupon, ResourceLookup.CreateTimeout("", 3)), GrouponOrderFields.GrouponOrderID)
                {
                    // Groupon's order ID column. The parent order ID column that follows uses the
                    // same Groupon sample data.
                    StoreTypeCode = StoreTypeCode.Groupon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.Groupon, ResourceLookup.CreateTimeout("", 3)), GrouponOrderFields.ParentOrderID)
                {
                    // Groupon's ParentOrderID uses the same display type and the same SampleData
                    // call as GrouponOrderID, so only the source field tells the two columns
                    // apart.
                    StoreTypeCode = StoreTypeCode.Groupon
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.ClickCart, ResourceLookup.CreateTimeout("", 3)), ClickCartProOrderFields.ClickCartProOrderID)
                {
                    // ClickCart's order ID is read from the ClickCartProOrderFields field and tied
                    // to StoreTypeCode.ClickCart.
                    StoreTypeCode = StoreTypeCode.ClickCart
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.CommerceInterface, ResourceLookup.CreateTimeout("", 3)), CommerceInterfaceOrderFields.CommerceInterfaceOrderNumber)
                {
                    // CommerceInterface's order number is shown with the order-number display type
                    // and tied to its own platform.
                    StoreTypeCode = StoreTypeCode.CommerceInterface
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.MarketplaceAdvisor, ResourceLookup.CreateTimeout("", 3)), MarketplaceAdvisorOrderFields.SellerOrderNumber)
                {
                    // MarketplaceAdvisor's seller order number is the first of two
                    // MarketplaceAdvisor number columns.
                    StoreTypeCode = StoreTypeCode.MarketplaceAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.MarketplaceAdvisor, ResourceLookup.CreateTimeout("", 3)), MarketplaceAdvisorOrderFields.InvoiceNumber)
                {
                    // The MarketplaceAdvisor invoice number uses the GridColumn2 overload without
                    // the boolean argument, unlike the seller order number column above.
                    StoreTypeCode = StoreTypeCode.MarketplaceAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.MarketplaceAdvisor, ResourceLookup.CreateTimeout("", 3)), ProStoresOrderFields.ConfirmationNumber)
                {
                    // ProStores' confirmation number column is tied to StoreTypeCode.ProStores and
                    // reads ProStoresOrderFields.ConfirmationNumber.
                    StoreTypeCode = StoreTypeCode.ProStores
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridOrderNumberDisplayType(), ResourceLookup.CreateTimeout("", 3), GridOrderNumberDisplayType.SampleData(StoreTypeCode.Sears, ResourceLookup.CreateTimeout("", 3)), SearsOrderFields.PoNumber)
                {
                    // Sears' purchase order number is shown as an order number tied to the Sears
                    // store type.
                    StoreTypeCode = StoreTypeCode.Sears
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EbayOrderFields.SellingManagerRecord)
                {
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridDateDisplayType(), ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), OrderFields.OnlineLastModified)
                {
                    // The column applies only when at least one store type returned by
                    // StoreLookup.GetStoreTypes reports LastModified support. Any stops at the
                    // first match and yields false for an empty list.
                    ApplicableTest = value => StoreLookup.GetStoreTypes().Any(storeType => storeType.SupportsFeature(StoreFeature.LastModified))
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<ShipSenseApplyState>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ShipSenseApplyState.Applied, OrderFields.ShipSenseRecognitionStatus),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), GenericModuleOrderFields.Marketplace)
                {
                    StoreTypeCode = StoreTypeCode.GenericModule
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<ChannelAdvisorCheckoutStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ChannelAdvisorCheckoutStatus.Completed, ChannelAdvisorOrderFields.OnlineCheckoutStatus)
                {
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<ChannelAdvisorShippingStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ChannelAdvisorShippingStatus.Shipped, ChannelAdvisorOrderFields.OnlineShippingStatus)
                {
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<ChannelAdvisorPaymentStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ChannelAdvisorPaymentStatus.Cleared, ChannelAdvisorOrderFields.OnlinePaymentStatus)
                {
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridChannelAdvisorFlagDisplayType(), ResourceLookup.CreateTimeout("", 3), Tuple.Create(ChannelAdvisorFlagType.BlueFlag, ResourceLookup.CreateTimeout("", 3)), ChannelAdvisorOrderFields.OrderID)
                {
                    // The ChannelAdvisor flag column reads ChannelAdvisorOrderFields.OrderID and
                    // hands it to the flag display type. Its example value is a Tuple pairing a
                    // flag type with a text.
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor,
                    DefaultWidth = 120
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), ChannelAdvisorOrderFields.MarketplaceNames)
                {
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<AmazonIsPrime>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), AmazonIsPrime.Yes, ChannelAdvisorOrderFields.IsPrime)
                {
                    StoreTypeCode = StoreTypeCode.ChannelAdvisor
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridEnumDisplayType<AmazonIsPrime>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), AmazonIsPrime.Yes, new FuncValueProvider(entity => GetFieldValue<AmazonIsPrime>(entity, ResourceLookup.CreateTimeout("", 1))),
                    new GridColumnSortProvider(new Func<EntityBase2, object>(GetIsPrimeDescription), new EntityField2[] { GenericModuleOrderFields.IsPrime, AmazonOrderFields.IsPrime, ChannelAdvisorOrderFields.IsPrime }))
                {
                    // The IsPrime column spans platforms. Its value is read by field name through
                    // GetFieldValue, so any entity carrying that field is shown, and others get
                    // the enum's zero value. It sorts by description text through
                    // GetIsPrimeDescription across the GenericModule, Amazon and ChannelAdvisor
                    // IsPrime fields. Applicability comes from IsAnyStoreTypeApplicable instead of
                    // a StoreTypeCode.
                    ApplicableTest = new ApplicabilityTest(IsAnyStoreTypeApplicable)
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridBooleanDisplayType
                {
                    TrueText = ResourceLookup.CreateTimeout("", 3),
                    FalseText = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), false, new FuncValueProvider(entity => IsFulfilledByAmazon(entity)),
                    new GridColumnSortProvider(entity => IsFulfilledByAmazon(entity), new EntityField2[] { GenericModuleOrderFields.IsFBA, AmazonOrderFields.FulfillmentChannel }))
                {
                    // Both display and sorting go through IsFulfilledByAmazon, so any change there
                    // affects what the cell shows and how rows order. The sort provider is given
                    // GenericModuleOrderFields.IsFBA and AmazonOrderFields.FulfillmentChannel, the
                    // fields that helper reads for those entities.
                    ApplicableTest = new ApplicabilityTest(IsAnyStoreTypeApplicable)
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), false, new FuncValueProvider(entity => GetFieldValue<string>(entity, ResourceLookup.CreateTimeout("", 9))),
                    new GridColumnSortProvider(entity => GetFieldValue<string>(entity, ResourceLookup.CreateTimeout("", 17)), new EntityField2[] { GenericModuleOrderFields.AmazonOrderID, AmazonOrderFields.AmazonOrderID }))
                {
                    // The value and the sort key are each read by name with GetFieldValue<string>,
                    // so entities from both listed platforms fill the column. An entity without
                    // the named field yields null.
                    ApplicableTest = new ApplicabilityTest(IsAnyStoreTypeApplicable)
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new ProStoresAuthorizationDisplayType(), ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), ProStoresOrderFields.AuthorizedDate)
                {
                    // The ProStores authorization date uses its own display type and a wider
                    // default width. Its example value is a parsed UTC date, like the other date
                    // columns.
                    DefaultWidth = 135,
                    StoreTypeCode = StoreTypeCode.ProStores
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridStoreDisplayType(StoreProperty.StoreType), ResourceLookup.CreateTimeout("", 3), new GridStoreDisplayType.DisplayData
                {
                    StoreText = ResourceLookup.CreateTimeout("", 3),
                    StoreIcon = StoreIcons.magento
                }, OrderFields.StoreID, CreateStoreTypeNameField()),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)).Decorate(new GridStoreSpecificHyperlinkDecorator()), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RollupItemCode),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RollupItemSKU),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.RollupItemLocation),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.LocalStatus)
                {
                    DefaultWidth = 80
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<ShopifyPaymentStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ShopifyPaymentStatus.Pending, ShopifyOrderFields.PaymentStatusCode)
                {
                    StoreTypeCode = StoreTypeCode.Shopify,
                    DefaultWidth = 92
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<ShopifyFulfillmentStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), ShopifyFulfillmentStatus.Fulfilled, ShopifyOrderFields.FulfillmentStatusCode)
                {
                    StoreTypeCode = StoreTypeCode.Shopify,
                    DefaultWidth = 100
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridBooleanDisplayType
                {
                    FalseText = ResourceLookup.CreateTimeout("", 3),
                    TrueText = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EtsyOrderFields.WasPaid)
                {
                    // Etsy's paid flag is shown through a boolean display type whose true and
                    // false texts are set above.
                    StoreTypeCode = StoreTypeCode.Etsy
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridBooleanDisplayType
                {
                    FalseText = ResourceLookup.CreateTimeout("", 3),
                    TrueText = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EtsyOrderFields.WasShipped)
                {
                    // Etsy's shipped flag is built exactly like the paid column but reads
                    // WasShipped.
                    StoreTypeCode = StoreTypeCode.Etsy
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), SearsOrderFields.LocationID)
                {
                    StoreTypeCode = StoreTypeCode.Sears
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridBooleanDisplayType
                {
                    FalseText = ResourceLookup.CreateTimeout("", 3),
                    TrueText = ResourceLookup.CreateTimeout("", 3)
                },
                    ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), SearsOrderFields.CustomerPickup)
                {
                    // Sears' customer pickup flag uses the overload without the boolean argument.
                    // Its display type's texts are set before the header arguments.
                    StoreTypeCode = StoreTypeCode.Sears
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridWeightDisplayType(), ResourceLookup.CreateTimeout("", 3), 2.3, OrderFields.RollupItemTotalWeight),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipMiddleName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipCompany),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipStreet1),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipStreet2),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipStreet3),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipCity),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridStateDisplayType(ResourceLookup.CreateTimeout("", 3)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), new FuncValueProvider(entity => entity), new GridColumnSortProvider(OrderFields.ShipStateProvCode)),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipPostalCode),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipPhone),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipFax),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipEmail),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.ShipWebsite),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<AddressCheckState>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), AddressCheckState.GoodAddress,
                    OrderFields.ShipAddressValidationStatus) { DefaultWidth = 100 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridActionDisplayType(new Func<object, string>(value =>
                    shipValidator.FormatAddressText(value, false)), new Action<object, GridActionEventArgs>(shipValidator.ValidateFromGrid), new Func<object, bool>(shipValidator.IsAddressValid)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), new FuncValueProvider(entity => entity),
                    new GridColumnSortProvider(new EntityField2[] { OrderFields.ShipAddressValidationSuggestionCount, OrderFields.ShipAddressValidationStatus })) { DefaultWidth = 120 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes, OrderFields.ShipResidentialStatus)
                    { DefaultWidth = 100 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3),
                    YesNoUnknown.Yes, OrderFields.ShipPOBox) { DefaultWidth = 72 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes,
                    OrderFields.ShipUSTerritory) { DefaultWidth = 145 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes,
                    OrderFields.ShipMilitaryAddress) { DefaultWidth = 115 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillFirstName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillMiddleName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillLastName),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillCompany),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillStreet1),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillStreet2),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillStreet3),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillCity),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridStateDisplayType(ResourceLookup.CreateTimeout("", 3)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), new FuncValueProvider(entity => entity), new GridColumnSortProvider(OrderFields.BillStateProvCode)),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillPostalCode),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridCountryDisplayType { ShowFlag = true }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OrderFields.BillCountryCode),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillPhone),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillFax),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillEmail),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.BillWebsite),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<AddressCheckState>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), AddressCheckState.GoodAddress,
                    OrderFields.BillAddressValidationStatus) { DefaultWidth = 100 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridActionDisplayType(new Func<object, string>(value =>
                    billValidator.FormatAddressText(value, false)), new Action<object, GridActionEventArgs>(billValidator.ValidateFromGrid), new Func<object, bool>(billValidator.IsAddressValid)), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), new FuncValueProvider(entity => entity),
                    new GridColumnSortProvider(new EntityField2[] { OrderFields.BillAddressValidationSuggestionCount, OrderFields.BillAddressValidationStatus })) { DefaultWidth = 120 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes,
                    OrderFields.BillResidentialStatus) { DefaultWidth = 100 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3),
                    YesNoUnknown.Yes, OrderFields.BillPOBox) { DefaultWidth = 72 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes,
                    OrderFields.BillUSTerritory) { DefaultWidth = 145 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<YesNoUnknown>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), YesNoUnknown.Yes,
                    OrderFields.BillMilitaryAddress) { DefaultWidth = 115 },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<PayPalAddressStatus>(EnumSortMethod.Value), ResourceLookup.CreateTimeout("", 3), PayPalAddressStatus.Confirmed, PayPalOrderFields.AddressStatus)
                {
                    StoreTypeCode = StoreTypeCode.PayPal
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridMoneyDisplayType(), ResourceLookup.CreateTimeout("", 3), 21.23m, PayPalOrderFields.PayPalFee)
                {
                    StoreTypeCode = StoreTypeCode.PayPal
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<PayPalPaymentStatus>(EnumSortMethod.Description), ResourceLookup.CreateTimeout("", 3), PayPalPaymentStatus.Unknown, PayPalOrderFields.PaymentStatus)
                {
                    StoreTypeCode = StoreTypeCode.PayPal
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridMoneyDisplayType(),
                    ResourceLookup.CreateTimeout("", 3), 12.21m, AmazonOrderFields.AmazonCommission) { StoreTypeCode = StoreTypeCode.Amazon },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridMoneyDisplayType(), ResourceLookup.CreateTimeout("", 3), 6.15m, SearsOrderFields.Commission)
                {
                    StoreTypeCode = StoreTypeCode.Sears
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridBooleanDisplayType
                {
                    FalseText = ResourceLookup.CreateTimeout("", 3),
                    TrueText = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EbayOrderFields.GuaranteedDelivery)
                {
                    // eBay's guaranteed delivery flag is shown with the same boolean display
                    // pattern as the Etsy columns.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEbayBuyerIDDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EbayOrderFields.EbayBuyerID)
                {
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), EbayOrderFields.ExtendedOrderID)
                {
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), 12345, EbayOrderFields.EbayOrderID)
                {
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<PaymentMethod2>(EnumSortMethod.Description).Decorate(new GridRollupDecorator(EbayOrderFields.RollupEbayItemCount,
                    GridRollupStrategy.SameValueOrNull)), ResourceLookup.CreateTimeout("", 3), PaymentMethod2.PayPal, EbayOrderFields.RollupEffectivePaymentMethod)
                {
                    // The effective payment method is rolled up over RollupEbayItemCount with the
                    // SameValueOrNull strategy. The enum display type is the inner type being
                    // decorated.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<CheckoutStatus>(EnumSortMethod.Description).Decorate(new GridRollupDecorator(EbayOrderFields.RollupEbayItemCount,
                    GridRollupStrategy.SameValueOrNull)), ResourceLookup.CreateTimeout("", 3), CheckoutStatus.Paid, EbayOrderFields.RollupEffectiveCheckoutStatus)
                {
                    // The effective checkout status uses the same rollup setup as the payment
                    // method column, over the CheckoutStatus enum.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEnumDisplayType<PayPalAddressStatus>(EnumSortMethod.Value).Decorate(new GridRollupDecorator(EbayOrderFields.RollupEbayItemCount,
                    GridRollupStrategy.SameValueOrNull)), ResourceLookup.CreateTimeout("", 3), PayPalAddressStatus.Confirmed, EbayOrderFields.RollupPayPalAddressStatus)
                {
                    // The PayPal address status on eBay orders uses EnumSortMethod.Value rather
                    // than Description, matching the PayPal store's own address status column.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEbayFeedbackDisplayType().Decorate(new GridRollupDecorator(EbayOrderFields.RollupEbayItemCount,
                    GridRollupStrategy.SameValueOrNull) { ShowMultiImage = true }), ResourceLookup.CreateTimeout("", 3), new EbayFeedbackInfo(SelectionState.Selected, FeedbackRating.Positive,
                    ResourceLookup.CreateTimeout("", 3)), new FuncValueProvider(entity => GetFeedbackInfo(entity, SelectionState.Selected)),
                    new GridColumnSortProvider(EbayOrderFields.RollupFeedbackLeftType))
                {
                    // Feedback left: GetFeedbackInfo is called with SelectionState.Selected, which
                    // picks the left-feedback rollups, and sorting uses RollupFeedbackLeftType.
                    // The rollup decorator sets ShowMultiImage.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridEbayFeedbackDisplayType().Decorate(new GridRollupDecorator(EbayOrderFields.RollupEbayItemCount,
                    GridRollupStrategy.SameValueOrNull) { ShowMultiImage = true }), ResourceLookup.CreateTimeout("", 3), new EbayFeedbackInfo(SelectionState.Unselected, FeedbackRating.Positive,
                    ResourceLookup.CreateTimeout("", 3)), new FuncValueProvider(entity => GetFeedbackInfo(entity, SelectionState.Unselected)),
                    new GridColumnSortProvider(EbayOrderFields.RollupFeedbackReceivedType))
                {
                    // Feedback received: SelectionState.Unselected makes GetFeedbackInfo read the
                    // received-feedback rollups, and sorting uses RollupFeedbackReceivedType.
                    // Non-eBay rows get null from the value provider.
                    StoreTypeCode = StoreTypeCode.Ebay
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEbayGlobalShippingProgramEligibilityDisplayType(), ResourceLookup.CreateTimeout("", 3), true, EbayOrderFields.GspEligible)
                {
                    StoreTypeCode = StoreTypeCode.Ebay,
                    DefaultWidth = 80
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridEnumDisplayType<ShippingProgram>(EnumSortMethod.Value), ResourceLookup.CreateTimeout("", 3), ShippingProgram.DirectToBuyer, EbayOrderFields.SelectedShippingMethod)
                {
                    StoreTypeCode = StoreTypeCode.Ebay,
                    DefaultWidth = 135
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OrderMotionOrderFields.OrderMotionPromotion)
                {
                    StoreTypeCode = StoreTypeCode.OrderMotion
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OrderMotionOrderFields.OrderMotionInvoiceNumber)
                {
                    StoreTypeCode = StoreTypeCode.OrderMotion
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    WalmartOrderFields.PurchaseOrderID)
                {
                    StoreTypeCode = StoreTypeCode.Walmart
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    WalmartOrderFields.CustomerOrderID)
                {
                    StoreTypeCode = StoreTypeCode.Walmart
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), WalmartOrderFields.EstimatedDeliveryDate)
                {
                    // Walmart's estimated delivery date is configured like the other descriptive
                    // date columns.
                    StoreTypeCode = StoreTypeCode.Walmart
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), true, new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), WalmartOrderFields.EstimatedShipDate)
                {
                    // Walmart's estimated ship date is identical to the delivery date column apart
                    // from its field.
                    StoreTypeCode = StoreTypeCode.Walmart
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), false, new GridEnumDisplayType<CombineSplitStatusType>(EnumSortMethod.Description),
                    ResourceLookup.CreateTimeout("", 3), CombineSplitStatusType.Combined, OrderFields.CombineSplitStatus),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(), OverstockOrderFields.SofsCreatedDate)
                {
                    // Overstock's created date uses the overload without the boolean argument but
                    // the same descriptive date settings.
                    StoreTypeCode = StoreTypeCode.Overstock
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OverstockOrderFields.WarehouseCode)
                {
                    StoreTypeCode = StoreTypeCode.Overstock
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OverstockOrderFields.SalesChannelName)
                {
                    StoreTypeCode = StoreTypeCode.Overstock
                },
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3),
                    OrderFields.ChannelOrderID),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(),
                    OrderFields.ShipByDate),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridDateDisplayType
                {
                    UseDescriptiveDates = true,
                    TimeDisplayFormat = TimeDisplayFormat.None,
                    DateFormat = ResourceLookup.CreateTimeout("", 3)
                }, ResourceLookup.CreateTimeout("", 3), DateTimeUtility.ParseDate(ResourceLookup.CreateTimeout("", 3)).ToUniversalTime(),
                    OrderFields.DeliverByDate),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom1),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom2),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom3),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom4),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom5),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom6),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom7),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom8),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom9),
                new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridTextDisplayType(), ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Custom10)
            };

            // This column is added after the initializer has finished, so it comes after Custom10
            // and is the last column in the returned collection.
            gridColumnDefinitionSet.Add(new GridColumn2(ResourceLookup.CreateTimeout("", 3), new GridBooleanDisplayType
            {
                TrueText = ResourceLookup.CreateTimeout("", 3),
                FalseText = ResourceLookup.CreateTimeout("", 3)
            }, ResourceLookup.CreateTimeout("", 3), ResourceLookup.CreateTimeout("", 3), OrderFields.Verified));
            // Each call returns a newly built collection, with new validators and display types,
            // so callers never share column objects between calls.
            return gridColumnDefinitionSet;
        }

        /// <summary>
        /// Whether any of the store types is applicable for the column
        /// </summary>
        private static bool IsAnyStoreTypeApplicable(object value)
        {
            // This returns true as soon as one store type from
            // StoreShipSettingsLookup.GetAllStoreTypes is enabled according to IsStoreTypeEnabled,
            // and false when none are enabled or the list is empty. It differs from the
            // OnlineStatus and LastModified tests, which use StoreLookup and feature support.
            return StoreShipSettingsLookup.GetAllStoreTypes().Any(storeType => StoreShipSettingsLookup.IsStoreTypeEnabled(storeType.TypeCode));
        }

        /// <summary>
        /// Gets the description of the prime value of the given order
        /// </summary>
        private static object GetIsPrimeDescription(EntityBase2 entity)
        {
            // This reads the IsPrime enum by field name and turns it into its description text
            // through EnumDescriptions, so the sort provider orders rows by that text. An entity
            // without the field contributes the description of the enum's zero value.
            return EnumDescriptions.GetDescription(GetFieldValue<AmazonIsPrime>(entity, ResourceLookup.CreateTimeout("", 13)));
        }

        /// <summary>
        /// Whether the given order is fulfilled by Amazon
        /// </summary>
        private static bool IsFulfilledByAmazon(EntityBase2 entity)
        {
            // The checks run in a fixed order, and the first field the entity actually has decides
            // the result. An entity that carries the field found here never reaches the later
            // checks.
            if (entity.Fields.GetFieldIndex(ResourceLookup.CreateTimeout("", 3)) != -1)
            {
                // Only FulfillmentChannel.AmazonFulfilled counts as true. MerchantFulfilled and
                // every other channel value give false.
                return GetFieldValue<FulfillmentChannel>(entity, ResourceLookup.CreateTimeout("", 3)) == FulfillmentChannel.AmazonFulfilled;
            }

            // The second field is consulted only when the first is absent, and its boolean value
            // is returned unchanged.
            if (entity.Fields.GetFieldIndex(ResourceLookup.CreateTimeout("", 3)) != -1)
            {
                // GetFieldValue unboxes the stored value, so this field must hold a bool at run
                // time for the cast to succeed.
                return GetFieldValue<bool>(entity, ResourceLookup.CreateTimeout("", 3));
            }

            // This fallback can be true only for a ChannelAdvisorOrderEntity; because &&
            // short-circuits, any other entity returns false without a field being read. The
            // string match uses OrdinalIgnoreCase, so values differing only in letter case still
            // match.
            return entity is ChannelAdvisorOrderEntity &&
                GetFieldValue<string>(entity, ResourceLookup.CreateTimeout("", 3)).Equals(ResourceLookup.CreateTimeout("", 3), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the value of the named field, or the default when the entity has no such field
        /// </summary>
        private static T GetFieldValue<T>(EntityBase2 entity, string fieldName)
        {
            // GetFieldIndex looks the field up by name, and the check below treats -1 as meaning
            // the entity has no such field.
            int index = entity.Fields.GetFieldIndex(fieldName);
            // The index is found before the value is read, so callers can pass any entity type and
            // only those with the field are read.
            if (index != -1)
            {
                // The cast unboxes or reference-casts the current value, so T must match its
                // runtime type. A boxed int can unbox to an int-based enum, but not to long, and a
                // mismatch throws InvalidCastException.
                return (T) entity.GetCurrentFieldValue(index);
            }

            // default(T) gives null for string, false for bool and the zero-valued member for an
            // enum. For example, an entity with no IsPrime field yields (AmazonIsPrime)0.
            return default(T);
        }

        /// <summary>
        /// Gets the feedback of the given eBay order
        /// </summary>
        private static EbayFeedbackInfo GetFeedbackInfo(EntityBase2 entity, SelectionState feedbackType)
        {
            // The as operator yields null instead of throwing for entities that are not eBay
            // orders. That lets the same value provider run on every row of a mixed grid.
            EbayOrderEntity order = entity as EbayOrderEntity;
            // Only eBay orders carry the feedback rollup properties read below.
            if (order != null)
            {
                // SelectionState.Selected chooses the feedback-left rollups. Every other
                // SelectionState value falls through to the received rollups.
                if (feedbackType == SelectionState.Selected)
                {
                    // The rollup type is cast to a nullable FeedbackRating, so the info object can
                    // be built with or without a rating. The comments text is passed along as it
                    // is.
                    return new EbayFeedbackInfo(feedbackType, (FeedbackRating?) order.RollupFeedbackLeftType, order.RollupFeedbackLeftComments);
                }

                // This branch pairs the received type with the received comments. The two feedback
                // columns differ only by the SelectionState they pass in.
                return new EbayFeedbackInfo(feedbackType, (FeedbackRating?) order.RollupFeedbackReceivedType, order.RollupFeedbackReceivedComments);
            }

            // Non-eBay rows return null, and the feedback display type receives that null as the
            // cell value.
            return null;
        }

        /// <summary>
        /// Creates the store type field with an expression that turns the type code into the store type name
        /// </summary>
        private static EntityField2 CreateStoreTypeNameField()
        {
            // The field starts as the store TypeCode field. An expression is then attached so the
            // database computes the value for that field instead of returning the raw code.
            EntityField2 field = StoreFields.TypeCode;
            // The StringBuilder(string) constructor seeds the builder with this text as its
            // opening content; it is not a capacity.
            StringBuilder builder = new StringBuilder(ResourceLookup.CreateTimeout("", 4));

            // Each store type contributes one fragment, in the order GetAllStoreTypes returns
            // them. A store type missing from that list gets no fragment.
            foreach (StoreRateResolver storeType in StoreShipSettingsLookup.GetAllStoreTypes())
            {
                // Casting TypeCode to int makes the fragment carry the numeric code rather than
                // the enum member's name, paired with StoreTypeName. For example, with three store
                // types the builder holds the opening text, three fragments, then the closing
                // text.
                builder.AppendFormat(ResourceLookup.CreateTimeout("", 4), (int) storeType.TypeCode, storeType.StoreTypeName);
            }

            // The closing text still goes through formatting even though no arguments are given,
            // so doubled braces in it collapse to single ones, just as in the calls above.
            builder.AppendFormat(ResourceLookup.CreateTimeout("", 4));

            // DbFunctionCall receives the built text with StoreFields.TypeCode as its only
            // parameter. Assigning it to ExpressionToApply makes queries that select this field
            // use the expression's result rather than the raw column value.
            field.ExpressionToApply = new DbFunctionCall(builder.ToString(), new object[] { StoreFields.TypeCode });
            // The returned field is used by the store type column in CreateOrderColumns, alongside
            // OrderFields.StoreID, and is built again on every call.
            return field;
        }
    }
}
