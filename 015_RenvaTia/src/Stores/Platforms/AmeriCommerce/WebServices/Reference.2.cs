/*
 * Defines ten plain data classes that mirror the store platform's web-service XML types for
 * product lists, product group links, related products, product and category layouts, shipping
 * rate adjustments, product pictures, store inactivity records, product-category links and
 * categories. Each class is a set of private fields behind public get/set properties with no
 * logic, so a value set is exactly the value read back and later serialized. XmlSerializer writes
 * each type in the namespace from its XmlType attribute. It uses each public property name as the
 * element name and declaration order as element order. Objects link only by holding arrays or
 * single instances of one another, as CategoryTrans does with child categories, products, layouts
 * and one ProductCategoriesTrans.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    /// <summary>
    /// A product list with an ID, a name and its items as a nested array. DebuggerStepThrough makes
    /// the debugger step over these trivial accessors. DesignerCategory("code") makes Visual Studio
    /// open the file as code rather than in a component designer. XmlType puts the element in the
    /// service's namespace, so changing that namespace string stops the XML matching what the other
    /// side reads. Serializable also lets runtime formatters copy the private fields.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductListTrans
    {
        
        /// <summary>
        /// A plain bool starts as false. There is no matching IsNewSpecified member, so
        /// XmlSerializer writes it on every call. The receiver always gets true or false and can't
        /// tell "never set" from false. The same holds for every bool field in this file, since
        /// none of them has such a companion member.
        /// </summary>
        private bool isNewField;
        
        /// <summary>
        /// Nothing in these classes reads this flag. It is only stored and written, right after
        /// IsNew, on every class in the file.
        /// </summary>
        private bool markedToDeleteField;
        
        /// <summary>
        /// AdditionalData is the third member of every class here. Because XmlSerializer follows
        /// declaration order, it is always written straight after IsNew and MarkedToDelete.
        /// </summary>
        private Dictionary additionalDataField;
        
        /// <summary>
        /// Kept as the DataInt32 type rather than a bare int, like every numeric ID and count in
        /// this file. Its content is written under an element named ProductListID.
        /// </summary>
        private DataInt32 productListIDField;
        
        /// <summary>
        /// A null name leaves the element out of the XML. An empty string is written as an empty
        /// ProductListName element, so the two are distinct on the wire.
        /// </summary>
        private string productListNameField;
        
        /// <summary>
        /// Holds the list's items. A null array writes no element at all. An empty array writes an
        /// empty ProductListItemsColTrans wrapper. Each entry goes inside the wrapper as a
        /// ProductListItemsTrans element, in array order; for example, three items produce one
        /// wrapper with three child elements.
        /// </summary>
        private ProductListItemsTrans[] productListItemsColTransField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ProductListID
        {
            get
            {
                return this.productListIDField;
            }
            set
            {
                this.productListIDField = value;
            }
        }
        
        public string ProductListName
        {
            get
            {
                return this.productListNameField;
            }
            set
            {
                this.productListNameField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, not a copy. Replacing an element through the
        /// returned reference changes this object's content without calling the setter. Arrays are
        /// fixed length, so adding items means building a new array and assigning it.
        /// </summary>
        public ProductListItemsTrans[] ProductListItemsColTrans
        {
            get
            {
                return this.productListItemsColTransField;
            }
            set
            {
                this.productListItemsColTransField = value;
            }
        }
    }

    /// <summary>
    /// One product-to-product link inside a product group: the group, the parent product, the child
    /// product, the child's sort position, how its quantity relates to the parent, and audit
    /// columns for who entered and edited it and when. Every property is an independent settable
    /// value and the class checks nothing. Consistency between the ids, or between the two
    /// AutoEntry bounds, is left to whoever fills the object.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductGroupRelationsTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        /// <summary>
        /// The group, parent and child ids are separate values. Nothing here stops the parent and
        /// child ids being equal or the group id being left unset.
        /// </summary>
        private DataInt32 productGroupIDField;
        
        private DataInt32 parentProductIDField;
        
        private DataInt32 childProductIDField;
        
        private DataInt32 sortOrderField;
        
        /// <summary>
        /// IsDefaultChild, BindQuantityToParent and IsRequired apply to this single link only. The
        /// class can't see sibling links, so nothing here checks that only one child of a parent is
        /// marked default.
        /// </summary>
        private bool isDefaultChildField;
        
        private bool bindQuantityToParentField;
        
        private bool isRequiredField;
        
        /// <summary>
        /// The lower and upper auto-entry values have no range checks. A lower value of 10 with an
        /// upper value of 2 is accepted and passed through unchanged.
        /// </summary>
        private DataInt32 autoEntryLowerField;
        
        private DataInt32 autoEntryUpperField;
        
        private DataInt32 requiredQuantityField;
        
        /// <summary>
        /// Audit fields: the two dates use DataDateTime and the two "by" fields are free strings.
        /// Nothing fills them in automatically when another property changes. A caller who edits
        /// the record leaves EditDate as it was unless it sets it too.
        /// </summary>
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        /// <summary>
        /// An opaque byte array that no code in this file compares or inspects. It is carried as
        /// given and, when null, left out of the XML.
        /// </summary>
        private byte[] dateTimeStampField;
        
        private bool useForFeedField;
        
        private bool excludeFromListPricingField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ProductGroupID
        {
            get
            {
                return this.productGroupIDField;
            }
            set
            {
                this.productGroupIDField = value;
            }
        }
        
        public DataInt32 ParentProductID
        {
            get
            {
                return this.parentProductIDField;
            }
            set
            {
                this.parentProductIDField = value;
            }
        }
        
        public DataInt32 ChildProductID
        {
            get
            {
                return this.childProductIDField;
            }
            set
            {
                this.childProductIDField = value;
            }
        }
        
        public DataInt32 SortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        public bool IsDefaultChild
        {
            get
            {
                return this.isDefaultChildField;
            }
            set
            {
                this.isDefaultChildField = value;
            }
        }
        
        public bool BindQuantityToParent
        {
            get
            {
                return this.bindQuantityToParentField;
            }
            set
            {
                this.bindQuantityToParentField = value;
            }
        }
        
        public bool IsRequired
        {
            get
            {
                return this.isRequiredField;
            }
            set
            {
                this.isRequiredField = value;
            }
        }
        
        public DataInt32 AutoEntryLower
        {
            get
            {
                return this.autoEntryLowerField;
            }
            set
            {
                this.autoEntryLowerField = value;
            }
        }
        
        public DataInt32 AutoEntryUpper
        {
            get
            {
                return this.autoEntryUpperField;
            }
            set
            {
                this.autoEntryUpperField = value;
            }
        }
        
        public DataInt32 RequiredQuantity
        {
            get
            {
                return this.requiredQuantityField;
            }
            set
            {
                this.requiredQuantityField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        /// <summary>
        /// Tells XmlSerializer to write the bytes as base64 text. For example, the three bytes 1,
        /// 2, 3 become "AQID", and an 8-byte array becomes 12 characters ending in one '='. On
        /// reading, the text is decoded into a new byte array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        /// <summary>
        /// UseForFeed and ExcludeFromListPricing are the last two elements because they are
        /// declared last. Moving these properties above others changes the element order in the
        /// XML, which a reader that expects a fixed sequence may reject.
        /// </summary>
        public bool UseForFeed
        {
            get
            {
                return this.useForFeedField;
            }
            set
            {
                this.useForFeedField = value;
            }
        }
        
        public bool ExcludeFromListPricing
        {
            get
            {
                return this.excludeFromListPricingField;
            }
            set
            {
                this.excludeFromListPricingField = value;
            }
        }
    }

    /// <summary>
    /// A relation between two items, identified by firstItemID and secondItemID, with a sort
    /// position, a hide value, upsell settings and audit columns. Several properties keep lowercase
    /// names. XmlSerializer uses the property name verbatim as the element name, so these lowercase
    /// spellings are part of the XML contract.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class RelatedProductsTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        /// <summary>
        /// Backing fields are private and ignored by XmlSerializer, which only looks at public
        /// read/write members. Only the runtime formatters enabled by Serializable use these field
        /// names. Renaming a field therefore affects binary-formatted copies but not the XML.
        /// </summary>
        private DataInt32 relationIDField;
        
        private DataInt32 firstItemIDField;
        
        private DataInt32 secondItemIDField;
        
        private DataInt32 sortOrderField;
        
        /// <summary>
        /// This hide value is a DataInt32, while ProductPictureTrans.Hide is a bool. Code that
        /// copies between the two can't assign one to the other directly and has to convert.
        /// </summary>
        private DataInt32 hideField;
        
        private bool isUpsellField;
        
        private bool upsellFreeShippingField;
        
        /// <summary>
        /// The adjusted upsell price uses the DataMoney type, unlike the DataDecimal amount in
        /// ShippingRateAdjustmentsTrans, so money-like values in this file are not all of one type.
        /// </summary>
        private DataMoney upsellAdjustedPriceField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 upsellQuantityField;
        
        /// <summary>
        /// Text for the first item's pattern, carried as a plain string with no parsing or
        /// validation here.
        /// </summary>
        private string firstItemPatternField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        /// <summary>
        /// Renaming this property to RelationID would change the element name as well.
        /// XmlSerializer skips unknown elements when reading, so incoming relationID values would
        /// then be silently dropped. The property would stay at its default rather than raise an
        /// error.
        /// </summary>
        public DataInt32 relationID
        {
            get
            {
                return this.relationIDField;
            }
            set
            {
                this.relationIDField = value;
            }
        }
        
        public DataInt32 firstItemID
        {
            get
            {
                return this.firstItemIDField;
            }
            set
            {
                this.firstItemIDField = value;
            }
        }
        
        public DataInt32 secondItemID
        {
            get
            {
                return this.secondItemIDField;
            }
            set
            {
                this.secondItemIDField = value;
            }
        }
        
        public DataInt32 sortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        /// <summary>
        /// The hide value is passed through as given. This class attaches no meaning to particular
        /// DataInt32 values.
        /// </summary>
        public DataInt32 hide
        {
            get
            {
                return this.hideField;
            }
            set
            {
                this.hideField = value;
            }
        }

        public bool IsUpsell
        {
            get
            {
                return this.isUpsellField;
            }
            set
            {
                this.isUpsellField = value;
            }
        }
        
        public bool UpsellFreeShipping
        {
            get
            {
                return this.upsellFreeShippingField;
            }
            set
            {
                this.upsellFreeShippingField = value;
            }
        }
        
        /// <summary>
        /// The price is stored with no link to IsUpsell or UpsellQuantity. Setting a price while
        /// IsUpsell is false is accepted and both are serialized.
        /// </summary>
        public DataMoney UpsellAdjustedPrice
        {
            get
            {
                return this.upsellAdjustedPriceField;
            }
            set
            {
                this.upsellAdjustedPriceField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public DataInt32 UpsellQuantity
        {
            get
            {
                return this.upsellQuantityField;
            }
            set
            {
                this.upsellQuantityField = value;
            }
        }
        
        /// <summary>
        /// Declared last, so this is the last element written for this type.
        /// </summary>
        public string firstItemPattern
        {
            get
            {
                return this.firstItemPatternField;
            }
            set
            {
                this.firstItemPatternField = value;
            }
        }
    }

    /// <summary>
    /// Places one item on a theme, theme page and theme template by id. Unlike most classes in this
    /// file, it has no audit dates, "by" strings or DateTimeStamp, so nothing here records when a
    /// layout was entered or changed.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductLayoutTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 productLayoutIDField;
        
        /// <summary>
        /// All four ids are independent values. Nothing here checks that the page and template
        /// belong to the theme given.
        /// </summary>
        private DataInt32 itemIDField;
        
        private DataInt32 themeIDField;
        
        private DataInt32 themePageIDField;
        
        private DataInt32 themeTemplateIDField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ProductLayoutID
        {
            get
            {
                return this.productLayoutIDField;
            }
            set
            {
                this.productLayoutIDField = value;
            }
        }
        
        public DataInt32 ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }
        
        public DataInt32 ThemeID
        {
            get
            {
                return this.themeIDField;
            }
            set
            {
                this.themeIDField = value;
            }
        }
        
        public DataInt32 ThemePageID
        {
            get
            {
                return this.themePageIDField;
            }
            set
            {
                this.themePageIDField = value;
            }
        }
        
        public DataInt32 ThemeTemplateID
        {
            get
            {
                return this.themeTemplateIDField;
            }
            set
            {
                this.themeTemplateIDField = value;
            }
        }
    }

    /// <summary>
    /// One shipping rate adjustment tied to an item: an adjustment type id, an amount, rate and
    /// provider strings, a notAvailable flag and audit columns. Properties mix PascalCase (ID,
    /// EditDate) with camelCase (amount, provider, itemID). Each spelling is the exact element name
    /// in the XML.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ShippingRateAdjustmentsTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private DataInt32 shippingRateAdjustmentTypeIDField;
        
        /// <summary>
        /// Nothing in this class combines amount with rate or provider. The three are stored and
        /// serialized side by side.
        /// </summary>
        private DataDecimal amountField;
        
        /// <summary>
        /// rate and provider are strings rather than numeric or enumerated types, so any text is
        /// accepted. A null value is omitted from the XML and an empty one is written as an empty
        /// element.
        /// </summary>
        private string rateField;
        
        private string providerField;
        
        /// <summary>
        /// Written as true or false even when the caller never touched it, because a bool starts
        /// false.
        /// </summary>
        private bool notAvailableField;
        
        private DataInt32 itemIDField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// The element name on the wire is exactly shippingRateAdjustmentTypeID. XML element
        /// matching is case-sensitive, so a ShippingRateAdjustmentTypeID element in incoming XML
        /// would not bind to this property.
        /// </summary>
        public DataInt32 shippingRateAdjustmentTypeID
        {
            get
            {
                return this.shippingRateAdjustmentTypeIDField;
            }
            set
            {
                this.shippingRateAdjustmentTypeIDField = value;
            }
        }
        
        public DataDecimal amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        public string rate
        {
            get
            {
                return this.rateField;
            }
            set
            {
                this.rateField = value;
            }
        }
        
        public string provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
            }
        }
        
        public bool notAvailable
        {
            get
            {
                return this.notAvailableField;
            }
            set
            {
                this.notAvailableField = value;
            }
        }
        
        public DataInt32 itemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
    }

    /// <summary>
    /// A picture record for an item: file names for the full image and the thumbnail, alt text and
    /// description, primary and hidden flags, a sort position, a flash path, audit columns and
    /// video fields. File and path values are plain strings. No path checks, existence checks or
    /// URL handling happen in this class.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductPictureTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 productPictureIDField;
        
        private DataInt32 itemIDField;
        
        private string imageFileField;
        
        private string altDescField;
        
        private string descriptionField;
        
        /// <summary>
        /// IsPrimary is set per picture and the class can't see its siblings. Two pictures for the
        /// same ItemID can both be marked primary unless the code that fills them prevents it.
        /// </summary>
        private bool isPrimaryField;
        
        private bool hideField;
        
        private string thumbFileField;
        
        /// <summary>
        /// A sort position stored as given. Ties between pictures with equal values are not
        /// resolved here.
        /// </summary>
        private DataInt32 sortOrderField;
        
        private string flashPathField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        /// <summary>
        /// IsVideoScreenShot and VideoContent come last in declaration order, so they are written
        /// after the audit fields and DateTimeStamp.
        /// </summary>
        private bool isVideoScreenShotField;
        
        private string videoContentField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ProductPictureID
        {
            get
            {
                return this.productPictureIDField;
            }
            set
            {
                this.productPictureIDField = value;
            }
        }
        
        public DataInt32 ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }
        
        public string ImageFile
        {
            get
            {
                return this.imageFileField;
            }
            set
            {
                this.imageFileField = value;
            }
        }
        
        public string AltDesc
        {
            get
            {
                return this.altDescField;
            }
            set
            {
                this.altDescField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public bool IsPrimary
        {
            get
            {
                return this.isPrimaryField;
            }
            set
            {
                this.isPrimaryField = value;
            }
        }
        
        public bool Hide
        {
            get
            {
                return this.hideField;
            }
            set
            {
                this.hideField = value;
            }
        }
        
        public string ThumbFile
        {
            get
            {
                return this.thumbFileField;
            }
            set
            {
                this.thumbFileField = value;
            }
        }
        
        public DataInt32 SortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        public string FlashPath
        {
            get
            {
                return this.flashPathField;
            }
            set
            {
                this.flashPathField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public bool IsVideoScreenShot
        {
            get
            {
                return this.isVideoScreenShotField;
            }
            set
            {
                this.isVideoScreenShotField = value;
            }
        }
        
        public string VideoContent
        {
            get
            {
                return this.videoContentField;
            }
            set
            {
                this.videoContentField = value;
            }
        }
    }

    /// <summary>
    /// Holds an id together with ItemID, CategoryID and StoreID, plus audit columns. The three
    /// reference ids are separate DataInt32 values. The class does not require any particular one
    /// of them to be set, so a record with only StoreID filled in is accepted as is.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class InactiveInStoreTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        /// <summary>
        /// Named ID in capitals, written as an element named ID. This is distinct from ItemID,
        /// which refers to a separate record.
        /// </summary>
        private DataInt32 idField;
        
        private DataInt32 itemIDField;
        
        private DataInt32 categoryIDField;
        
        private DataInt32 storeIDField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        public DataInt32 ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }
        
        public DataInt32 CategoryID
        {
            get
            {
                return this.categoryIDField;
            }
            set
            {
                this.categoryIDField = value;
            }
        }
        
        public DataInt32 StoreID
        {
            get
            {
                return this.storeIDField;
            }
            set
            {
                this.storeIDField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
    }

    /// <summary>
    /// Links one ItemID to one CategoryID, with a primary flag, order quantity limits and audit
    /// columns. CategoryTrans holds a single instance of this type in its ProductCategoriesTrans
    /// property.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductCategoriesTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private DataInt32 itemIDField;
        
        private DataInt32 categoryIDField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        /// <summary>
        /// As with pictures, IsPrimary is one flag per link with no cross-check. Several links for
        /// the same item may each carry true.
        /// </summary>
        private bool isPrimaryField;
        
        /// <summary>
        /// The maximum and minimum order quantities are never compared. MinOrderQuantity 10 with
        /// MaxOrderQuantity 5 is stored and serialized as given. The maximum is declared first, so
        /// the XML lists MaxOrderQuantity before MinOrderQuantity.
        /// </summary>
        private DataInt32 maxOrderQuantityField;
        
        private DataInt32 minOrderQuantityField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        public DataInt32 ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }
        
        public DataInt32 CategoryID
        {
            get
            {
                return this.categoryIDField;
            }
            set
            {
                this.categoryIDField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public bool IsPrimary
        {
            get
            {
                return this.isPrimaryField;
            }
            set
            {
                this.isPrimaryField = value;
            }
        }
        
        public DataInt32 MaxOrderQuantity
        {
            get
            {
                return this.maxOrderQuantityField;
            }
            set
            {
                this.maxOrderQuantityField = value;
            }
        }
        
        public DataInt32 MinOrderQuantity
        {
            get
            {
                return this.minOrderQuantityField;
            }
            set
            {
                this.minOrderQuantityField = value;
            }
        }
    }

    /// <summary>
    /// Theme, theme page and theme template ids for one category, keyed by CatID, in the same shape
    /// ProductLayoutTrans uses for items. Without audit fields or a DateTimeStamp, this type
    /// carries no edit history of its own.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class CategoryLayoutTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 categoryLayoutIDField;
        
        /// <summary>
        /// Spelled CatID here, while CategoryTrans uses catID. Both name a category id, but the
        /// element names differ by case, so values must be copied between the two types explicitly.
        /// </summary>
        private DataInt32 catIDField;
        
        private DataInt32 themeIDField;
        
        private DataInt32 themePageIDField;
        
        private DataInt32 themeTemplateIDField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 CategoryLayoutID
        {
            get
            {
                return this.categoryLayoutIDField;
            }
            set
            {
                this.categoryLayoutIDField = value;
            }
        }
        
        public DataInt32 CatID
        {
            get
            {
                return this.catIDField;
            }
            set
            {
                this.catIDField = value;
            }
        }
        
        public DataInt32 ThemeID
        {
            get
            {
                return this.themeIDField;
            }
            set
            {
                this.themeIDField = value;
            }
        }
        
        public DataInt32 ThemePageID
        {
            get
            {
                return this.themePageIDField;
            }
            set
            {
                this.themePageIDField = value;
            }
        }
        
        public DataInt32 ThemeTemplateID
        {
            get
            {
                return this.themeTemplateIDField;
            }
            set
            {
                this.themeTemplateIDField = value;
            }
        }
    }

    /// <summary>
    /// The widest type in the file. It holds a category's own settings: name, descriptions, sort
    /// order, hide flag, a parent id in belongsTo, page text, images, content URLs, index and count
    /// values, and audit columns. It also links to four other kinds of object: child categories,
    /// products, category layouts and one ProductCategoriesTrans. A caller can therefore send or
    /// receive a whole subtree as one object graph.
    /// </summary>
    [
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233"),
    System.SerializableAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class CategoryTrans
    {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 catIDField;
        
        private string catNameField;
        
        private string shortDescField;
        
        private DataInt32 sortOrderField;
        
        private bool hideFlagField;
        
        /// <summary>
        /// belongsTo holds a parent id as a number, separate from the nested CategoryColTrans
        /// arrays. The class does not keep the two in agreement, so a child placed in a parent's
        /// array keeps whatever belongsTo it was given.
        /// </summary>
        private DataInt32 belongsToField;
        
        private DataInt32 maxQuantField;
        
        private string catThumbField;
        
        /// <summary>
        /// activeStores is a single string. Any list structure inside it is not parsed or checked
        /// here.
        /// </summary>
        private string activeStoresField;
        
        private string pageTitleField;
        
        private string keywordsField;
        
        private string metadescField;
        
        private string lookupAbsoluteCategoryPathField;
        
        private string categoryFooterField;
        
        private string categoryHeaderField;
        
        /// <summary>
        /// NodeIndex and RightChildIndex are stored as given. Nothing here recomputes them when
        /// children are added to or removed from CategoryColTrans.
        /// </summary>
        private DataInt32 nodeIndexField;
        
        private DataInt32 rightChildIndexField;
        
        private string catImageField;
        
        private string externalContentUrlField;
        
        private bool displayCategoryContentsField;
        
        private bool displayProductInSubField;
        
        /// <summary>
        /// The rewrite URL is a free string with no format check.
        /// </summary>
        private string reWriteUrlField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string defaultProductPictureField;
        
        private string alternateThumbnailField;
        
        private DataInt32 overrideProductRatingDimensionGroupIDField;
        
        /// <summary>
        /// The visible and total subcategory counts are independent values, and neither is derived
        /// from CategoryColTrans.Length. An object with two children in the array may report any
        /// count, and the visible count is not kept at or below the total.
        /// </summary>
        private DataInt32 subcatCountVisibleField;
        
        private DataInt32 subcatCountTotalField;
        
        private string headTagsField;
        
        /// <summary>
        /// A recursive array: each child is itself a CategoryTrans with its own CategoryColTrans,
        /// so depth has no limit here. XmlSerializer does no reference tracking. An instance
        /// reachable twice is written twice, and a category that contains itself somewhere below
        /// makes serialization throw an InvalidOperationException for a circular reference.
        /// </summary>
        private CategoryTrans[] categoryColTransField;
        
        private ProductTrans[] productColTransField;
        
        private CategoryLayoutTrans[] categoryLayoutColTransField;
        
        /// <summary>
        /// A single object rather than an array, unlike the three collections declared before it.
        /// The property shares its type's name, which C# allows, and it is written as an element
        /// named ProductCategoriesTrans.
        /// </summary>
        private ProductCategoriesTrans productCategoriesTransField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 catID
        {
            get
            {
                return this.catIDField;
            }
            set
            {
                this.catIDField = value;
            }
        }
        
        public string catName
        {
            get
            {
                return this.catNameField;
            }
            set
            {
                this.catNameField = value;
            }
        }
        
        public string shortDesc
        {
            get
            {
                return this.shortDescField;
            }
            set
            {
                this.shortDescField = value;
            }
        }
        
        public DataInt32 sortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        public bool hideFlag
        {
            get
            {
                return this.hideFlagField;
            }
            set
            {
                this.hideFlagField = value;
            }
        }
        
        public DataInt32 belongsTo
        {
            get
            {
                return this.belongsToField;
            }
            set
            {
                this.belongsToField = value;
            }
        }
        
        public DataInt32 maxQuant
        {
            get
            {
                return this.maxQuantField;
            }
            set
            {
                this.maxQuantField = value;
            }
        }
        
        public string catThumb
        {
            get
            {
                return this.catThumbField;
            }
            set
            {
                this.catThumbField = value;
            }
        }
        
        public string activeStores
        {
            get
            {
                return this.activeStoresField;
            }
            set
            {
                this.activeStoresField = value;
            }
        }
        
        public string pageTitle
        {
            get
            {
                return this.pageTitleField;
            }
            set
            {
                this.pageTitleField = value;
            }
        }
        
        public string keywords
        {
            get
            {
                return this.keywordsField;
            }
            set
            {
                this.keywordsField = value;
            }
        }
        
        public string metadesc
        {
            get
            {
                return this.metadescField;
            }
            set
            {
                this.metadescField = value;
            }
        }
        
        public string lookupAbsoluteCategoryPath
        {
            get
            {
                return this.lookupAbsoluteCategoryPathField;
            }
            set
            {
                this.lookupAbsoluteCategoryPathField = value;
            }
        }
        
        public string CategoryFooter
        {
            get
            {
                return this.categoryFooterField;
            }
            set
            {
                this.categoryFooterField = value;
            }
        }
        
        public string CategoryHeader
        {
            get
            {
                return this.categoryHeaderField;
            }
            set
            {
                this.categoryHeaderField = value;
            }
        }
        
        public DataInt32 NodeIndex
        {
            get
            {
                return this.nodeIndexField;
            }
            set
            {
                this.nodeIndexField = value;
            }
        }
        
        public DataInt32 RightChildIndex
        {
            get
            {
                return this.rightChildIndexField;
            }
            set
            {
                this.rightChildIndexField = value;
            }
        }
        
        public string CatImage
        {
            get
            {
                return this.catImageField;
            }
            set
            {
                this.catImageField = value;
            }
        }
        
        public string ExternalContentUrl
        {
            get
            {
                return this.externalContentUrlField;
            }
            set
            {
                this.externalContentUrlField = value;
            }
        }
        
        public bool DisplayCategoryContents
        {
            get
            {
                return this.displayCategoryContentsField;
            }
            set
            {
                this.displayCategoryContentsField = value;
            }
        }
        
        public bool DisplayProductInSub
        {
            get
            {
                return this.displayProductInSubField;
            }
            set
            {
                this.displayProductInSubField = value;
            }
        }
        
        public string ReWriteUrl
        {
            get
            {
                return this.reWriteUrlField;
            }
            set
            {
                this.reWriteUrlField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public string DefaultProductPicture
        {
            get
            {
                return this.defaultProductPictureField;
            }
            set
            {
                this.defaultProductPictureField = value;
            }
        }
        
        public string AlternateThumbnail
        {
            get
            {
                return this.alternateThumbnailField;
            }
            set
            {
                this.alternateThumbnailField = value;
            }
        }
        
        public DataInt32 OverrideProductRatingDimensionGroupID
        {
            get
            {
                return this.overrideProductRatingDimensionGroupIDField;
            }
            set
            {
                this.overrideProductRatingDimensionGroupIDField = value;
            }
        }
        
        public DataInt32 SubcatCountVisible
        {
            get
            {
                return this.subcatCountVisibleField;
            }
            set
            {
                this.subcatCountVisibleField = value;
            }
        }
        
        public DataInt32 SubcatCountTotal
        {
            get
            {
                return this.subcatCountTotalField;
            }
            set
            {
                this.subcatCountTotalField = value;
            }
        }
        
        public string HeadTags
        {
            get
            {
                return this.headTagsField;
            }
            set
            {
                this.headTagsField = value;
            }
        }
        
        /// <summary>
        /// For example, a root with two children, each with one grandchild, writes a
        /// CategoryColTrans wrapper holding two CategoryTrans elements. Each of those holds its own
        /// one-element CategoryColTrans. A null array at any level ends that branch with no wrapper
        /// written.
        /// </summary>
        public CategoryTrans[] CategoryColTrans
        {
            get
            {
                return this.categoryColTransField;
            }
            set
            {
                this.categoryColTransField = value;
            }
        }
        
        /// <summary>
        /// Products attached to this category are carried as ProductTrans elements inside a
        /// ProductColTrans wrapper. They are written after the child categories because of
        /// declaration order.
        /// </summary>
        public ProductTrans[] ProductColTrans
        {
            get
            {
                return this.productColTransField;
            }
            set
            {
                this.productColTransField = value;
            }
        }
        
        /// <summary>
        /// Layouts for this category, each a CategoryLayoutTrans. Their CatID values are not
        /// checked against this category's catID.
        /// </summary>
        public CategoryLayoutTrans[] CategoryLayoutColTrans
        {
            get
            {
                return this.categoryLayoutColTransField;
            }
            set
            {
                this.categoryLayoutColTransField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the held instance, not a copy. Changing its properties through the
        /// result changes what this category will serialize.
        /// </summary>
        public ProductCategoriesTrans ProductCategoriesTrans
        {
            get
            {
                return this.productCategoriesTransField;
            }
            set
            {
                this.productCategoriesTransField = value;
            }
        }
    }
}
