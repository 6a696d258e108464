namespace RenvaTia.Stores.Platforms.Amazon.WebServices.Associates
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using Microsoft.Web.Services3;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Customers
    {
        private Request requestField;

        private string totalResultsField;

        private string totalPagesField;

        private Customer[] customerField;

        public Request Request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TotalResults
        {
            get { return totalResultsField; }
            set { totalResultsField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TotalPages
        {
            get { return totalPagesField; }
            set { totalPagesField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public Customer[] Customer
        {
            get { return customerField; }
            set { customerField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Customer
    {
        private string customerIdField;

        private string nicknameField;

        private string birthdayField;

        private string wishListIdField;

        private CustomerLocation locationField;

        private CustomerReviews[] customerReviewsField;

        private Tags tagsField;

        public string CustomerId
        {
            get { return customerIdField; }
            set { customerIdField = value; }
        }

        public string Nickname
        {
            get { return nicknameField; }
            set { nicknameField = value; }
        }

        public string Birthday
        {
            get { return birthdayField; }
            set { birthdayField = value; }
        }

        public string WishListId
        {
            get { return wishListIdField; }
            set { wishListIdField = value; }
        }

        public CustomerLocation Location
        {
            get { return locationField; }
            set { locationField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomerReviews")]
        public CustomerReviews[] CustomerReviews
        {
            get { return customerReviewsField; }
            set { customerReviewsField = value; }
        }

        public Tags Tags
        {
            get { return tagsField; }
            set { tagsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerLocation
    {
        private string userDefinedLocationField;

        private string cityField;

        private string stateField;

        private string countryField;

        public string UserDefinedLocation
        {
            get { return userDefinedLocationField; }
            set { userDefinedLocationField = value; }
        }

        public string City
        {
            get { return cityField; }
            set { cityField = value; }
        }

        public string State
        {
            get { return stateField; }
            set { stateField = value; }
        }

        public string Country
        {
            get { return countryField; }
            set { countryField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentLookup
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CustomerContentLookupRequest sharedField;

        private CustomerContentLookupRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CustomerContentLookupRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CustomerContentLookupRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CustomerContentLookupResponse
    {
        private OperationRequest operationRequestField;

        private Customers[] customersField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Customers")]
        public Customers[] Customers
        {
            get { return customersField; }
            set { customersField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SimilarityLookup
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private SimilarityLookupRequest sharedField;

        private SimilarityLookupRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public SimilarityLookupRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public SimilarityLookupRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SimilarityLookupResponse
    {
        private OperationRequest operationRequestField;

        private Items[] itemsField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public Items[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerLookup
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private SellerLookupRequest sharedField;

        private SellerLookupRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public SellerLookupRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public SellerLookupRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SellerLookupResponse
    {
        private OperationRequest operationRequestField;

        private Sellers[] sellersField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Sellers")]
        public Sellers[] Sellers
        {
            get { return sellersField; }
            set { sellersField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Sellers
    {
        private Request requestField;

        private string totalResultsField;

        private string totalPagesField;

        private Seller[] sellerField;

        public Request Request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TotalResults
        {
            get { return totalResultsField; }
            set { totalResultsField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TotalPages
        {
            get { return totalPagesField; }
            set { totalPagesField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Seller")]
        public Seller[] Seller
        {
            get { return sellerField; }
            set { sellerField = value; }
        }
    }

    #region Shopping Cart

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartGet
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CartGetRequest sharedField;

        private CartGetRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CartGetRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CartGetRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartGetResponse
    {
        private OperationRequest operationRequestField;

        private Cart[] cartField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cart")]
        public Cart[] Cart
        {
            get { return cartField; }
            set { cartField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class Cart
    {
        private Request requestField;

        private string cartIdField;

        private string hMACField;

        private string uRLEncodedHMACField;

        private string purchaseURLField;

        private Price subTotalField;

        private CartItems cartItemsField;

        private SavedForLaterItems savedForLaterItemsField;

        private SimilarProductsSimilarProduct[] similarProductsField;

        private TopSellersTopSeller[] topSellersField;

        private NewReleasesNewRelease[] newReleasesField;

        private SimilarViewedProductsSimilarViewedProduct[] similarViewedProductsField;

        private OtherCategoriesSimilarProductsOtherCategoriesSimilarProduct[] otherCategoriesSimilarProductsField;

        public Request Request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        public string CartId
        {
            get { return cartIdField; }
            set { cartIdField = value; }
        }

        public string HMAC
        {
            get { return hMACField; }
            set { hMACField = value; }
        }

        public string URLEncodedHMAC
        {
            get { return uRLEncodedHMACField; }
            set { uRLEncodedHMACField = value; }
        }

        public string PurchaseURL
        {
            get { return purchaseURLField; }
            set { purchaseURLField = value; }
        }

        public Price SubTotal
        {
            get { return subTotalField; }
            set { subTotalField = value; }
        }

        public CartItems CartItems
        {
            get { return cartItemsField; }
            set { cartItemsField = value; }
        }

        public SavedForLaterItems SavedForLaterItems
        {
            get { return savedForLaterItemsField; }
            set { savedForLaterItemsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SimilarProduct", IsNullable = false)]
        public SimilarProductsSimilarProduct[] SimilarProducts
        {
            get { return similarProductsField; }
            set { similarProductsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TopSeller", IsNullable = false)]
        public TopSellersTopSeller[] TopSellers
        {
            get { return topSellersField; }
            set { topSellersField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("NewRelease", IsNullable = false)]
        public NewReleasesNewRelease[] NewReleases
        {
            get { return newReleasesField; }
            set { newReleasesField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SimilarViewedProduct", IsNullable = false)]
        public SimilarViewedProductsSimilarViewedProduct[] SimilarViewedProducts
        {
            get { return similarViewedProductsField; }
            set { similarViewedProductsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherCategoriesSimilarProduct", IsNullable = false)]
        public OtherCategoriesSimilarProductsOtherCategoriesSimilarProduct[] OtherCategoriesSimilarProducts
        {
            get { return otherCategoriesSimilarProductsField; }
            set { otherCategoriesSimilarProductsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartItems
    {
        private Price subTotalField;

        private CartItem[] cartItemField;

        public Price SubTotal
        {
            get { return subTotalField; }
            set { subTotalField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItem[] CartItem
        {
            get { return cartItemField; }
            set { cartItemField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SavedForLaterItems
    {
        private Price subTotalField;

        private CartItem[] savedForLaterItemField;

        public Price SubTotal
        {
            get { return subTotalField; }
            set { subTotalField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("SavedForLaterItem")]
        public CartItem[] SavedForLaterItem
        {
            get { return savedForLaterItemField; }
            set { savedForLaterItemField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class SimilarViewedProductsSimilarViewedProduct
    {

        private string aSINField;

        private string titleField;

        public string ASIN
        {
            get { return aSINField; }
            set { aSINField = value; }
        }

        public string Title
        {
            get { return titleField; }
            set { titleField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class OtherCategoriesSimilarProductsOtherCategoriesSimilarProduct
    {

        private string aSINField;

        private string titleField;

        public string ASIN
        {
            get { return aSINField; }
            set { aSINField = value; }
        }

        public string Title
        {
            get { return titleField; }
            set { titleField = value; }
        }
    }
    #endregion

    #region Add To Cart

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartAdd
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CartAddRequest sharedField;

        private CartAddRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CartAddRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CartAddRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartAddResponse
    {
        private OperationRequest operationRequestField;

        private Cart[] cartField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cart")]
        public Cart[] Cart
        {
            get { return cartField; }
            set { cartField = value; }
        }
    }

    #endregion

    #region Create Cart

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartCreate
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CartCreateRequest sharedField;

        private CartCreateRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CartCreateRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CartCreateRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartCreateResponse
    {
        private OperationRequest operationRequestField;

        private Cart[] cartField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cart")]
        public Cart[] Cart
        {
            get { return cartField; }
            set { cartField = value; }
        }
    }
    #endregion

    #region Modify Cart

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartModify
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CartModifyRequest sharedField;

        private CartModifyRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CartModifyRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CartModifyRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartModifyResponse
    {
        private OperationRequest operationRequestField;

        private Cart[] cartField;

        public OperationRequest OperationRequest
        {
            get { return operationRequestField; }
            set { operationRequestField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cart")]
        public Cart[] Cart
        {
            get { return cartField; }
            set { cartField = value; }
        }
    }
    #endregion

    #region Clear Cart

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class CartClear
    {
        private string marketplaceDomainField;

        private string aWSAccessKeyIdField;

        private string subscriptionIdField;

        private string associateTagField;

        private string validateField;

        private string xMLEscapingField;

        private CartClearRequest sharedField;

        private CartClearRequest[] requestField;

        public string MarketplaceDomain
        {
            get { return marketplaceDomainField; }
            set { marketplaceDomainField = value; }
        }

        public string AWSAccessKeyId
        {
            get { return aWSAccessKeyIdField; }
            set { aWSAccessKeyIdField = value; }
        }

        public string SubscriptionId
        {
            get { return subscriptionIdField; }
            set { subscriptionIdField = value; }
        }

        public string AssociateTag
        {
            get { return associateTagField; }
            set { associateTagField = value; }
        }

        public string Validate
        {
            get { return validateField; }
            set { validateField = value; }
        }

        public string XMLEscaping
        {
            get { return xMLEscapingField; }
            set { xMLEscapingField = value; }
        }

        public CartClearRequest Shared
        {
            get { return sharedField; }
            set { sharedField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CartClearRequest[] Request
        {
            get { return requestField; }
            set { requestField = value; }
        }
    }
    #endregion
}
