using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    /// <summary>
    /// Response of the GetSellerList call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetSellerListResponseType : AbstractResponseType
    {
        private PaginationResultType paginationResultField;
        private bool hasMoreItemsField;
        private bool hasMoreItemsFieldSpecified;
        private ItemType[] itemArrayField;
        private int itemsPerPageField;
        private bool itemsPerPageFieldSpecified;
        private int pageNumberField;
        private bool pageNumberFieldSpecified;
        private int returnedItemCountActualField;
        private bool returnedItemCountActualFieldSpecified;
        private UserType sellerField;

        public PaginationResultType PaginationResult
        {
            get { return paginationResultField; }
            set { paginationResultField = value; }
        }

        public bool HasMoreItems
        {
            get { return hasMoreItemsField; }
            set { hasMoreItemsField = value; }
        }

        [XmlIgnore]
        public bool HasMoreItemsSpecified
        {
            get { return hasMoreItemsFieldSpecified; }
            set { hasMoreItemsFieldSpecified = value; }
        }

        [XmlArrayItem("Item", IsNullable = false)]
        public ItemType[] ItemArray
        {
            get { return itemArrayField; }
            set { itemArrayField = value; }
        }

        public int ItemsPerPage
        {
            get { return itemsPerPageField; }
            set { itemsPerPageField = value; }
        }

        [XmlIgnore]
        public bool ItemsPerPageSpecified
        {
            get { return itemsPerPageFieldSpecified; }
            set { itemsPerPageFieldSpecified = value; }
        }

        public int PageNumber
        {
            get { return pageNumberField; }
            set { pageNumberField = value; }
        }

        [XmlIgnore]
        public bool PageNumberSpecified
        {
            get { return pageNumberFieldSpecified; }
            set { pageNumberFieldSpecified = value; }
        }

        public int ReturnedItemCountActual
        {
            get { return returnedItemCountActualField; }
            set { returnedItemCountActualField = value; }
        }

        [XmlIgnore]
        public bool ReturnedItemCountActualSpecified
        {
            get { return returnedItemCountActualFieldSpecified; }
            set { returnedItemCountActualFieldSpecified = value; }
        }

        public UserType Seller
        {
            get { return sellerField; }
            set { sellerField = value; }
        }
    }

    /// <summary>
    /// Response of the GetSellerEvents call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetSellerEventsResponseType : AbstractResponseType
    {
        private DateTime timeToField;
        private bool timeToFieldSpecified;
        private ItemType[] itemArrayField;

        public DateTime TimeTo
        {
            get { return timeToField; }
            set { timeToField = value; }
        }

        [XmlIgnore]
        public bool TimeToSpecified
        {
            get { return timeToFieldSpecified; }
            set { timeToFieldSpecified = value; }
        }

        [XmlArrayItem("Item", IsNullable = false)]
        public ItemType[] ItemArray
        {
            get { return itemArrayField; }
            set { itemArrayField = value; }
        }
    }

    /// <summary>
    /// Response of the GetSellerDashboard call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetSellerDashboardResponseType : AbstractResponseType
    {
        private SearchStandingDashboardType searchStandingField;
        private SellerFeeDiscountDashboardType sellerFeeDiscountField;
        private PowerSellerDashboardType powerSellerStatusField;
        private PolicyComplianceDashboardType policyComplianceField;
        private BuyerSatisfactionDashboardType buyerSatisfactionField;
        private SellerAccountDashboardType sellerAccountField;
        private PerformanceDashboardType[] performanceField;

        public SearchStandingDashboardType SearchStanding
        {
            get { return searchStandingField; }
            set { searchStandingField = value; }
        }

        public SellerFeeDiscountDashboardType SellerFeeDiscount
        {
            get { return sellerFeeDiscountField; }
            set { sellerFeeDiscountField = value; }
        }

        public PowerSellerDashboardType PowerSellerStatus
        {
            get { return powerSellerStatusField; }
            set { powerSellerStatusField = value; }
        }

        public PolicyComplianceDashboardType PolicyCompliance
        {
            get { return policyComplianceField; }
            set { policyComplianceField = value; }
        }

        public BuyerSatisfactionDashboardType BuyerSatisfaction
        {
            get { return buyerSatisfactionField; }
            set { buyerSatisfactionField = value; }
        }

        public SellerAccountDashboardType SellerAccount
        {
            get { return sellerAccountField; }
            set { sellerAccountField = value; }
        }

        [XmlElement("Performance")]
        public PerformanceDashboardType[] Performance
        {
            get { return performanceField; }
            set { performanceField = value; }
        }
    }

    /// <summary>
    /// Response of the GetPromotionalSaleDetails call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetPromotionalSaleDetailsResponseType : AbstractResponseType
    {
        private PromotionalSaleType[] promotionalSaleDetailsField;

        [XmlArrayItem("PromotionalSale", IsNullable = false)]
        public PromotionalSaleType[] PromotionalSaleDetails
        {
            get { return promotionalSaleDetailsField; }
            set { promotionalSaleDetailsField = value; }
        }
    }

    /// <summary>
    /// A promotional sale
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PromotionalSaleType
    {
        private long promotionalSaleIDField;
        private bool promotionalSaleIDFieldSpecified;
        private string promotionalSaleNameField;
        private ItemIDArrayType promotionalSaleItemIDArrayField;
        private PromotionalSaleStatusCodeType statusField;
        private bool statusFieldSpecified;
        private DiscountCodeType discountTypeField;
        private bool discountTypeFieldSpecified;
        private double discountValueField;
        private bool discountValueFieldSpecified;
        private DateTime promotionalSaleStartTimeField;
        private bool promotionalSaleStartTimeFieldSpecified;
        private DateTime promotionalSaleEndTimeField;
        private bool promotionalSaleEndTimeFieldSpecified;
        private PromotionalSaleTypeCodeType promotionalSaleType1Field;
        private bool promotionalSaleType1FieldSpecified;
        private XmlElement[] anyField;

        public long PromotionalSaleID
        {
            get { return promotionalSaleIDField; }
            set { promotionalSaleIDField = value; }
        }

        [XmlIgnore]
        public bool PromotionalSaleIDSpecified
        {
            get { return promotionalSaleIDFieldSpecified; }
            set { promotionalSaleIDFieldSpecified = value; }
        }

        public string PromotionalSaleName
        {
            get { return promotionalSaleNameField; }
            set { promotionalSaleNameField = value; }
        }

        public ItemIDArrayType PromotionalSaleItemIDArray
        {
            get { return promotionalSaleItemIDArrayField; }
            set { promotionalSaleItemIDArrayField = value; }
        }

        public PromotionalSaleStatusCodeType Status
        {
            get { return statusField; }
            set { statusField = value; }
        }

        [XmlIgnore]
        public bool StatusSpecified
        {
            get { return statusFieldSpecified; }
            set { statusFieldSpecified = value; }
        }

        public DiscountCodeType DiscountType
        {
            get { return discountTypeField; }
            set { discountTypeField = value; }
        }

        [XmlIgnore]
        public bool DiscountTypeSpecified
        {
            get { return discountTypeFieldSpecified; }
            set { discountTypeFieldSpecified = value; }
        }

        public double DiscountValue
        {
            get { return discountValueField; }
            set { discountValueField = value; }
        }

        [XmlIgnore]
        public bool DiscountValueSpecified
        {
            get { return discountValueFieldSpecified; }
            set { discountValueFieldSpecified = value; }
        }

        public DateTime PromotionalSaleStartTime
        {
            get { return promotionalSaleStartTimeField; }
            set { promotionalSaleStartTimeField = value; }
        }

        [XmlIgnore]
        public bool PromotionalSaleStartTimeSpecified
        {
            get { return promotionalSaleStartTimeFieldSpecified; }
            set { promotionalSaleStartTimeFieldSpecified = value; }
        }

        public DateTime PromotionalSaleEndTime
        {
            get { return promotionalSaleEndTimeField; }
            set { promotionalSaleEndTimeField = value; }
        }

        [XmlIgnore]
        public bool PromotionalSaleEndTimeSpecified
        {
            get { return promotionalSaleEndTimeFieldSpecified; }
            set { promotionalSaleEndTimeFieldSpecified = value; }
        }

        [XmlElement("PromotionalSaleType")]
        public PromotionalSaleTypeCodeType PromotionalSaleType1
        {
            get { return promotionalSaleType1Field; }
            set { promotionalSaleType1Field = value; }
        }

        [XmlIgnore]
        public bool PromotionalSaleType1Specified
        {
            get { return promotionalSaleType1FieldSpecified; }
            set { promotionalSaleType1FieldSpecified = value; }
        }

        [XmlAnyElement]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Response of the GetPromotionRules call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetPromotionRulesResponseType : AbstractResponseType
    {
        private PromotionRuleType[] promotionRuleArrayField;

        [XmlArrayItem("PromotionRule", IsNullable = false)]
        public PromotionRuleType[] PromotionRuleArray
        {
            get { return promotionRuleArrayField; }
            set { promotionRuleArrayField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductSellingPages call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductSellingPagesResponseType : AbstractResponseType
    {
        private string productSellingPagesDataField;

        public string ProductSellingPagesData
        {
            get { return productSellingPagesDataField; }
            set { productSellingPagesDataField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductSearchResults call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductSearchResultsResponseType : AbstractResponseType
    {
        private DataElementSetType[] dataElementSetsField;
        private ProductSearchResultType[] productSearchResultField;

        [XmlElement("DataElementSets")]
        public DataElementSetType[] DataElementSets
        {
            get { return dataElementSetsField; }
            set { dataElementSetsField = value; }
        }

        [XmlElement("ProductSearchResult")]
        public ProductSearchResultType[] ProductSearchResult
        {
            get { return productSearchResultField; }
            set { productSearchResultField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductSearchPage call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductSearchPageResponseType : AbstractResponseType
    {
        private string attributeSystemVersionField;
        private ProductSearchPageType[] productSearchPageField;

        public string AttributeSystemVersion
        {
            get { return attributeSystemVersionField; }
            set { attributeSystemVersionField = value; }
        }

        [XmlElement("ProductSearchPage")]
        public ProductSearchPageType[] ProductSearchPage
        {
            get { return productSearchPageField; }
            set { productSearchPageField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductFinderXSL call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFinderXSLResponseType : AbstractResponseType
    {
        private XSLFileType[] xSLFileField;

        [XmlElement("XSLFile")]
        public XSLFileType[] XSLFile
        {
            get { return xSLFileField; }
            set { xSLFileField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductFinder call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFinderResponseType : AbstractResponseType
    {
        private string attributeSystemVersionField;
        private string productFinderDataField;

        public string AttributeSystemVersion
        {
            get { return attributeSystemVersionField; }
            set { attributeSystemVersionField = value; }
        }

        public string ProductFinderData
        {
            get { return productFinderDataField; }
            set { productFinderDataField = value; }
        }
    }

    /// <summary>
    /// Response of the GetProductFamilyMembers call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFamilyMembersResponseType : AbstractResponseType
    {
        private DataElementSetType[] dataElementSetsField;
        private ProductSearchResultType[] productSearchResultField;

        [XmlElement("DataElementSets")]
        public DataElementSetType[] DataElementSets
        {
            get { return dataElementSetsField; }
            set { dataElementSetsField = value; }
        }

        [XmlElement("ProductSearchResult")]
        public ProductSearchResultType[] ProductSearchResult
        {
            get { return productSearchResultField; }
            set { productSearchResultField = value; }
        }
    }

    /// <summary>
    /// Response of the GetPictureManagerOptions call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetPictureManagerOptionsResponseType : AbstractResponseType
    {
        private PictureManagerSubscriptionType[] subscriptionField;
        private PictureManagerPictureDisplayType[] pictureTypeField;

        [XmlElement("Subscription")]
        public PictureManagerSubscriptionType[] Subscription
        {
            get { return subscriptionField; }
            set { subscriptionField = value; }
        }

        [XmlElement("PictureType")]
        public PictureManagerPictureDisplayType[] PictureType
        {
            get { return pictureTypeField; }
            set { pictureTypeField = value; }
        }
    }

    /// <summary>
    /// A display format of a hosted picture
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PictureManagerPictureDisplayType
    {
        private PictureManagerPictureDisplayTypeCodeType displayTypeField;
        private bool displayTypeFieldSpecified;
        private string uRLField;
        private int sizeField;
        private bool sizeFieldSpecified;
        private int heightField;
        private bool heightFieldSpecified;
        private int widthField;
        private bool widthFieldSpecified;
        private XmlElement[] anyField;

        public PictureManagerPictureDisplayTypeCodeType DisplayType
        {
            get { return displayTypeField; }
            set { displayTypeField = value; }
        }

        [XmlIgnore]
        public bool DisplayTypeSpecified
        {
            get { return displayTypeFieldSpecified; }
            set { displayTypeFieldSpecified = value; }
        }

        [XmlElement(DataType = "anyURI")]
        public string URL
        {
            get { return uRLField; }
            set { uRLField = value; }
        }

        public int Size
        {
            get { return sizeField; }
            set { sizeField = value; }
        }

        [XmlIgnore]
        public bool SizeSpecified
        {
            get { return sizeFieldSpecified; }
            set { sizeFieldSpecified = value; }
        }

        public int Height
        {
            get { return heightField; }
            set { heightField = value; }
        }

        [XmlIgnore]
        public bool HeightSpecified
        {
            get { return heightFieldSpecified; }
            set { heightFieldSpecified = value; }
        }

        public int Width
        {
            get { return widthField; }
            set { widthField = value; }
        }

        [XmlIgnore]
        public bool WidthSpecified
        {
            get { return widthFieldSpecified; }
            set { widthFieldSpecified = value; }
        }

        [XmlAnyElement]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Response of the GetPictureManagerDetails call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetPictureManagerDetailsResponseType : AbstractResponseType
    {
        private PictureManagerDetailsType pictureManagerDetailsField;

        public PictureManagerDetailsType PictureManagerDetails
        {
            get { return pictureManagerDetailsField; }
            set { pictureManagerDetailsField = value; }
        }
    }

    /// <summary>
    /// Details of a picture hosting account
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PictureManagerDetailsType
    {
        private PictureManagerSubscriptionLevelCodeType subscriptionLevelField;
        private bool subscriptionLevelFieldSpecified;
        private int storageUsedField;
        private bool storageUsedFieldSpecified;
        private int totalStorageAvailableField;
        private bool totalStorageAvailableFieldSpecified;
        private bool keepOriginalField;
        private bool keepOriginalFieldSpecified;
        private bool watermarkEPSField;
        private bool watermarkEPSFieldSpecified;
        private bool watermarkUserIDField;
        private bool watermarkUserIDFieldSpecified;
        private PictureManagerFolderType[] folderField;
        private XmlElement[] anyField;

        public PictureManagerSubscriptionLevelCodeType SubscriptionLevel
        {
            get { return subscriptionLevelField; }
            set { subscriptionLevelField = value; }
        }

        [XmlIgnore]
        public bool SubscriptionLevelSpecified
        {
            get { return subscriptionLevelFieldSpecified; }
            set { subscriptionLevelFieldSpecified = value; }
        }

        public int StorageUsed
        {
            get { return storageUsedField; }
            set { storageUsedField = value; }
        }

        [XmlIgnore]
        public bool StorageUsedSpecified
        {
            get { return storageUsedFieldSpecified; }
            set { storageUsedFieldSpecified = value; }
        }

        public int TotalStorageAvailable
        {
            get { return totalStorageAvailableField; }
            set { totalStorageAvailableField = value; }
        }

        [XmlIgnore]
        public bool TotalStorageAvailableSpecified
        {
            get { return totalStorageAvailableFieldSpecified; }
            set { totalStorageAvailableFieldSpecified = value; }
        }

        public bool KeepOriginal
        {
            get { return keepOriginalField; }
            set { keepOriginalField = value; }
        }

        [XmlIgnore]
        public bool KeepOriginalSpecified
        {
            get { return keepOriginalFieldSpecified; }
            set { keepOriginalFieldSpecified = value; }
        }

        public bool WatermarkEPS
        {
            get { return watermarkEPSField; }
            set { watermarkEPSField = value; }
        }

        [XmlIgnore]
        public bool WatermarkEPSSpecified
        {
            get { return watermarkEPSFieldSpecified; }
            set { watermarkEPSFieldSpecified = value; }
        }

        public bool WatermarkUserID
        {
            get { return watermarkUserIDField; }
            set { watermarkUserIDField = value; }
        }

        [XmlIgnore]
        public bool WatermarkUserIDSpecified
        {
            get { return watermarkUserIDFieldSpecified; }
            set { watermarkUserIDFieldSpecified = value; }
        }

        [XmlElement("Folder")]
        public PictureManagerFolderType[] Folder
        {
            get { return folderField; }
            set { folderField = value; }
        }

        [XmlAnyElement]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// A folder of hosted pictures
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PictureManagerFolderType
    {
        private int folderIDField;
        private bool folderIDFieldSpecified;
        private string nameField;
        private PictureManagerPictureType[] pictureField;
        private XmlElement[] anyField;

        public int FolderID
        {
            get { return folderIDField; }
            set { folderIDField = value; }
        }

        [XmlIgnore]
        public bool FolderIDSpecified
        {
            get { return folderIDFieldSpecified; }
            set { folderIDFieldSpecified = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlElement("Picture")]
        public PictureManagerPictureType[] Picture
        {
            get { return pictureField; }
            set { pictureField = value; }
        }

        [XmlAnyElement]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// A hosted picture
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class PictureManagerPictureType
    {
        private string pictureURLField;
        private string nameField;
        private DateTime dateField;
        private bool dateFieldSpecified;
        private PictureManagerPictureDisplayType[] displayFormatField;
        private XmlElement[] anyField;

        [XmlElement(DataType = "anyURI")]
        public string PictureURL
        {
            get { return pictureURLField; }
            set { pictureURLField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public DateTime Date
        {
            get { return dateField; }
            set { dateField = value; }
        }

        [XmlIgnore]
        public bool DateSpecified
        {
            get { return dateFieldSpecified; }
            set { dateFieldSpecified = value; }
        }

        [XmlElement("DisplayFormat")]
        public PictureManagerPictureDisplayType[] DisplayFormat
        {
            get { return displayFormatField; }
            set { displayFormatField = value; }
        }

        [XmlAnyElement]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Response of the GetOrders call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetOrdersResponseType : AbstractResponseType
    {
        private PaginationResultType paginationResultField;
        private bool hasMoreOrdersField;
        private bool hasMoreOrdersFieldSpecified;
        private OrderType[] orderArrayField;
        private int ordersPerPageField;
        private bool ordersPerPageFieldSpecified;
        private int pageNumberField;
        private bool pageNumberFieldSpecified;
        private int returnedOrderCountActualField;
        private bool returnedOrderCountActualFieldSpecified;

        public PaginationResultType PaginationResult
        {
            get { return paginationResultField; }
            set { paginationResultField = value; }
        }

        public bool HasMoreOrders
        {
            get { return hasMoreOrdersField; }
            set { hasMoreOrdersField = value; }
        }

        [XmlIgnore]
        public bool HasMoreOrdersSpecified
        {
            get { return hasMoreOrdersFieldSpecified; }
            set { hasMoreOrdersFieldSpecified = value; }
        }

        [XmlArrayItem("Order", IsNullable = false)]
        public OrderType[] OrderArray
        {
            get { return orderArrayField; }
            set { orderArrayField = value; }
        }

        public int OrdersPerPage
        {
            get { return ordersPerPageField; }
            set { ordersPerPageField = value; }
        }

        [XmlIgnore]
        public bool OrdersPerPageSpecified
        {
            get { return ordersPerPageFieldSpecified; }
            set { ordersPerPageFieldSpecified = value; }
        }

        public int PageNumber
        {
            get { return pageNumberField; }
            set { pageNumberField = value; }
        }

        [XmlIgnore]
        public bool PageNumberSpecified
        {
            get { return pageNumberFieldSpecified; }
            set { pageNumberFieldSpecified = value; }
        }

        public int ReturnedOrderCountActual
        {
            get { return returnedOrderCountActualField; }
            set { returnedOrderCountActualField = value; }
        }

        [XmlIgnore]
        public bool ReturnedOrderCountActualSpecified
        {
            get { return returnedOrderCountActualFieldSpecified; }
            set { returnedOrderCountActualFieldSpecified = value; }
        }
    }

    /// <summary>
    /// Response of the GetOrderTransactions call
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18060")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetOrderTransactionsResponseType : AbstractResponseType
    {
        private OrderType[] orderArrayField;

        [XmlArrayItem("Order", IsNullable = false)]
        public OrderType[] OrderArray
        {
            get { return orderArrayField; }
            set { orderArrayField = value; }
        }
    }
}
