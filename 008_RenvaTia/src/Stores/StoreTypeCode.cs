/*
 * Lists every kind of online store as a fixed number, with display text in a DescriptionAttribute
 * that reflection reads from the member's field. StoreEntity.TypeCode keeps these numbers, so each
 * must keep its meaning: renumbering or reusing a value would change what saved stores are. The
 * main members run without gaps from 0 to 95, with Invalid at -1 below them. The members at the
 * end add no numbers and only give extra names to existing ones.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The kind of online store (the value is what StoreEntity.TypeCode stores)
    /// </summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = false, ApplyToMembers = true)]
    public enum StoreTypeCode
    {
        /// <summary>
        /// Invalid is -1, below every real store's number, so it never equals the kind of a real
        /// store.
        /// </summary>
        [Description("Invalid")]
        Invalid = -1,

        /// <summary>
        /// Ebay is 0, which is also default(StoreTypeCode), so an unassigned field of this type
        /// reads as Ebay, not Invalid.
        /// </summary>
        [Description("eBay")]
        Ebay = 0,

        [Description("Amazon")]
        Amazon = 1,

        [Description("Yahoo!")]
        Yahoo = 2,

        [Description("ShopSite")]
        ShopSite = 3,

        [Description("MarketplaceAdvisor")]
        MarketplaceAdvisor = 4,

        [Description("Miva Merchant")]
        Miva = 5,

        [Description("Volusion")]
        Volusion = 6,

        [Description("ProStores")]
        ProStores = 7,

        [Description("ChannelAdvisor")]
        ChannelAdvisor = 8,

        [Description("Infopia")]
        Infopia = 9,

        [Description("OrderMotion")]
        OrderMotion = 10,

        [Description("Magento")]
        Magento = 11,

        /// <summary>
        /// The alias members OsCommerce and OSCommerce below share this value 12, so Enum.Parse
        /// without ignoreCase accepts all three spellings and yields 12.
        /// </summary>
        [Description("osCommerce")]
        osCommerce = 12,

        [Description("Zen Cart")]
        ZenCart = 13,

        [Description("X-Cart")]
        XCart = 14,

        [Description("VirtueMart")]
        VirtueMart = 15,

        [Description("ClickCartPro")]
        ClickCartPro = 16,

        [Description("Cart66 Lite")]
        Cart66Lite = 17,

        [Description("Cart66 Pro")]
        Cart66Pro = 18,

        [Description("Shopp")]
        Shopp = 19,

        [Description("Shopperpress")]
        Shopperpress = 20,

        [Description("WP eCommerce")]
        WPeCommerce = 21,

        [Description("Jigoshop")]
        Jigoshop = 22,

        [Description("CRE Loaded")]
        CreLoaded = 23,

        [Description("Network Solutions")]
        NetworkSolutions = 24,

        /// <summary>
        /// The description begins with a digit, which an identifier cannot, so the member name
        /// spells the number out.
        /// </summary>
        [Description("3dcart")]
        ThreeDCart = 25,

        [Description("BigCommerce")]
        BigCommerce = 26,

        [Description("Fortune3")]
        Fortune3 = 27,

        [Description("PayPal")]
        PayPal = 28,

        [Description("AmeriCommerce")]
        AmeriCommerce = 29,

        [Description("Generic - Module")]
        GenericModule = 30,

        [Description("Generic - File")]
        GenericFile = 31,

        [Description("Newegg")]
        Newegg = 32,

        [Description("Buy.com")]
        BuyDotCom = 33,

        [Description("Sears")]
        Sears = 34,

        [Description("Solid Commerce")]
        SolidCommerce = 35,

        [Description("LiveSite")]
        LiveSite = 36,

        [Description("SellerVantage")]
        SellerVantage = 37,

        [Description("Etsy")]
        Etsy = 38,

        [Description("Shopify")]
        Shopify = 39,

        [Description("CommerceInterface")]
        CommerceInterface = 40,

        [Description("OrderDynamics")]
        OrderDynamics = 41,

        [Description("ChannelSale")]
        ChannelSale = 42,

        [Description("Choxi")]
        Choxi = 43,

        [Description("Groupon")]
        Groupon = 44,

        [Description("LimeLight CRM")]
        LimeLightCRM = 45,

        [Description("Loaded Commerce")]
        LoadedCommerce = 46,

        [Description("PrestaShop")]
        PrestaShop = 47,

        [Description("OpenCart")]
        OpenCart = 48,

        [Description("CS-Cart")]
        CsCart = 49,

        [Description("SearchFit")]
        SearchFit = 50,

        [Description("Walmart")]
        Walmart = 51,

        [Description("Jet")]
        Jet = 52,

        [Description("LemonStand")]
        LemonStand = 53,

        [Description("SparkPay")]
        SparkPay = 54,

        [Description("ODBC")]
        Odbc = 55,

        [Description("Rakuten")]
        Rakuten = 56,

        [Description("Zenventory")]
        Zenventory = 57,

        [Description("Brightpearl")]
        Brightpearl = 58,

        [Description("StageBloc")]
        StageBloc = 59,

        [Description("SureDone")]
        SureDone = 60,

        [Description("WooCommerce")]
        WooCommerce = 61,

        [Description("nopCommerce")]
        nopCommerce = 62,

        [Description("RevolutionParts")]
        RevolutionParts = 63,

        [Description("OrderBot")]
        OrderBot = 64,

        [Description("OpenSky")]
        OpenSky = 65,

        [Description("Powersports Support")]
        PowersportsSupport = 66,

        [Description("CloudConversion")]
        CloudConversion = 67,

        [Description("SellerExpress")]
        SellerExpress = 68,

        [Description("InstanteStore")]
        InstanteStore = 69,

        [Description("Overstock")]
        Overstock = 70,

        [Description("CommerceHub")]
        CommerceHub = 71,

        [Description("GrubMarket")]
        GrubMarket = 72,

        [Description("Jane")]
        Jane = 73,

        [Description("ShipStation")]
        ShipStation = 74,

        [Description("Ocean")]
        Ocean = 75,

        [Description("Orders2Go")]
        Orders2Go = 76,

        [Description("Weblinx")]
        Weblinx = 77,

        [Description("Web Shop Manager")]
        WebShopManager = 78,

        /// <summary>
        /// The alias OrderDesk at the end maps to this value 79, while OrderDeskWebService is a
        /// separate kind at 81.
        /// </summary>
        [Description("Order Desk")]
        OrderDeskCart = 79,

        /// <summary>
        /// Cart66 has its own number, 80, apart from Cart66Lite (17) and Cart66Pro (18), so these
        /// are three distinct stored kinds.
        /// </summary>
        [Description("Cart66")]
        Cart66 = 80,

        [Description("Order Desk Web Service")]
        OrderDeskWebService = 81,

        [Description("Manual")]
        Manual = 82,

        [Description("Generic")]
        Generic = 83,

        [Description("Platform")]
        Platform = 84,

        [Description("Platform Online Actions")]
        PlatformOnlineActions = 85,

        [Description("Warehouse")]
        Warehouse = 86,

        /// <summary>
        /// These ChannelAdvisor variants have their own numbers, apart from ChannelAdvisor (8).
        /// Unlike the aliases below, a store saved with 87, 88 or 89 is a different kind from one
        /// saved with 8.
        /// </summary>
        [Description("ChannelAdvisor Legacy")]
        ChannelAdvisorLegacy = 87,

        [Description("ChannelAdvisor Orders and Inventory")]
        ChannelAdvisorOrdersAndInventory = 88,

        [Description("ChannelAdvisor REST")]
        ChannelAdvisorREST = 89,

        [Description("MarketplaceAdvisor Online Actions")]
        MarketplaceAdvisorOnlineActions = 90,

        [Description("Volusion REST")]
        VolusionREST = 91,

        /// <summary>
        /// Yahoo2 is 92, not 2: it is a separate kind from Yahoo, not an alias of it.
        /// </summary>
        [Description("Yahoo! API")]
        Yahoo2 = 92,

        [Description("3dcart V1")]
        ThreeDCartV1 = 93,

        [Description("Sears Marketplace API")]
        SearsMarketplaceApi = 94,

        /// <summary>
        /// This is the highest number in use. The aliases below reuse existing numbers and do not
        /// extend the range.
        /// </summary>
        [Description("Utilities")]
        Utilities = 95,

        // The same stores under the other spellings their callers use (each keeps its store's description, whichever name the runtime picks)
        [Description("nopCommerce")]
        NopCommerce = nopCommerce,
        /// <summary>
        /// Because aliases share a value, Enum.GetValues returns 12 three times (osCommerce,
        /// OsCommerce, OSCommerce). Code that lists every store type sees such duplicates unless it
        /// filters them.
        /// </summary>
        [Description("osCommerce")]
        OsCommerce = osCommerce,
        [Description("osCommerce")]
        OSCommerce = osCommerce,
        [Description("StageBloc")]
        Stageblock = StageBloc,
        /// <summary>
        /// LimeLight and LimeLightCRM are both 45, and ToString on 45 returns one of the two names
        /// without a fixed choice, so compare values rather than name strings.
        /// </summary>
        [Description("LimeLight CRM")]
        LimeLight = LimeLightCRM,
        [Description("ClickCartPro")]
        ClickCart = ClickCartPro,
        [Description("SparkPay")]
        Sparkpay = SparkPay,
        /// <summary>
        /// Spark, Sparkpay and SparkPay are all 54.
        /// </summary>
        [Description("SparkPay")]
        Spark = SparkPay,
        [Description("Shopperpress")]
        Shopper = Shopperpress,
        [Description("Order Desk")]
        OrderDesk = OrderDeskCart
    }
}
