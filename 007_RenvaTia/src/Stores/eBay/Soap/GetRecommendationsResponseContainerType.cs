/*
 * XmlSerializer data classes for eBay SOAP messages in the eBLBaseComponents namespace. They cover
 * a RequesterCredentials header, the recommendations container with its listing tip, attribute,
 * pricing and product parts, and account, buying, catalog and product search records. An optional
 * value-type field is paired with an ignored XxxSpecified flag, which decides whether the value is
 * written and is set when the element is read. Value fields without a flag are always written and
 * keep their default when absent. Most classes end in an XmlAnyElement array that collects child
 * elements matching no declared field.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
	/// <summary>
	/// XmlRoot names the header element RequesterCredentials. Deriving from SoapHeader lets an ASMX
	/// client proxy carry the object in the SOAP header block.
	/// </summary>
	[XmlRoot("RequesterCredentials", Namespace = "urn:ebay:apis:eBLBaseComponents", IsNullable = false)]
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class CustomSecurityHeaderType : System.Web.Services.Protocols.SoapHeader
	{
		/// <summary>
		/// eBayAuthToken is a token credential. Credentials below is a separate block with app,
		/// developer, certificate and user fields.
		/// </summary>
		public string eBayAuthToken;

		public string HardExpirationWarning;

		public UserIdPasswordType Credentials;

		public string NotificationSignature;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Credential block nested in the header. Each string is omitted from the XML when null.
	/// </summary>
	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class UserIdPasswordType 
	{
		public string AppId;

		public string DevId;

		public string AuthCert;

		public string Username;

		public string Password;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Both ids are attributes on the mapping element, and any child elements are collected into
	/// Any.
	/// </summary>
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class CategoryMappingType 
	{
		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		[XmlAttribute()]
		public string oldID;

		[XmlAttribute()]
		public string id;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class CategoryFinanceOfferType 
	{
		/// <summary>
		/// FinanceOfferID values are written as repeated elements with no wrapper, while CategoryID
		/// is a single element.
		/// </summary>
		[XmlElement("FinanceOfferID")]
		public string[] FinanceOfferID;

		public string CategoryID;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Container of the separate recommendation kinds. Each part is null after reading when its
	/// element is absent.
	/// </summary>
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetRecommendationsResponseContainerType
	{
		public ListingAnalyzerRecommendationsType ListingAnalyzerRecommendations;

		public SIFFTASRecommendationsType SIFFTASRecommendations;

		public PricingRecommendationsType PricingRecommendations;

		public AttributeRecommendationsType AttributeRecommendations;

		/// <summary>
		/// XmlArrayItem gives a ProductRecommendations wrapper element containing Product children.
		/// IsNullable false means no item is written as xsi:nil.
		/// </summary>
		[XmlArrayItem("Product", IsNullable = false)]
		public ProductInfoType[] ProductRecommendations;

		public string CorrelationID;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ListingAnalyzerRecommendationsType
	{
		/// <summary>
		/// Uses a ListingTipArray wrapper with ListingTip children, unlike the unwrapped repeated
		/// elements that XmlElement arrays give.
		/// </summary>
		[XmlArrayItem("ListingTip", IsNullable = false)]
		public ListingTipType[] ListingTipArray;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ListingTipType 
	{
		public string ListingTipID;

		/// <summary>
		/// Priority is written only when PrioritySpecified is true, and reading a Priority element
		/// sets the flag. A 0 with the flag false therefore means the element was absent.
		/// </summary>
		public int Priority;

		[XmlIgnoreAttribute()]
		public bool PrioritySpecified;

		public ListingTipMessageType Message;

		public ListingTipFieldType Field;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ListingTipMessageType 
	{
		public string ListingTipMessageID;

		public string ShortMessage;

		public string LongMessage;

		public string HelpURLPath;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ListingTipFieldType
	{
		public string ListingTipFieldID;

		public string FieldTip;

		public string CurrentFieldText;

		public string CurrentFieldValue;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class SIFFTASRecommendationsType 
	{
		/// <summary>
		/// An AttributeSetArray wrapper holds AttributeSet items, the same shape as in
		/// AttributeRecommendationsType.
		/// </summary>
		[XmlArrayItem("AttributeSet", IsNullable = false)]
		public AttributeSetType[] AttributeSetArray;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AttributeSetType 
	{
		[XmlElement("Attribute")]
		public AttributeType[] Attribute;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		/// <summary>
		/// attributeSetID is an attribute governed by attributeSetIDSpecified. attributeSetVersion
		/// is a string attribute, omitted when null.
		/// </summary>
		[XmlAttributeAttribute()]
		public int attributeSetID;

		[XmlIgnoreAttribute()]
		public bool attributeSetIDSpecified;

		[XmlAttributeAttribute()]
		public string attributeSetVersion;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AttributeType 
	{
		/// <summary>
		/// Repeated Value elements, each a ValType, sit directly under the attribute element.
		/// </summary>
		[XmlElement("Value")]
		public ValType[] Value;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		[XmlAttributeAttribute()]
		public int attributeID;

		[XmlIgnoreAttribute()]
		public bool attributeIDSpecified;

		[XmlAttributeAttribute()]
		public string attributeLabel;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ValType 
	{
		public string ValueLiteral;

		/// <summary>
		/// A value can carry several suggestions, written as repeated SuggestedValueLiteral
		/// elements.
		/// </summary>
		[XmlElement("SuggestedValueLiteral")]
		public string[] SuggestedValueLiteral;

		public int ValueID;

		[XmlIgnoreAttribute()]
		public bool ValueIDSpecified;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class PricingRecommendationsType 
	{
		/// <summary>
		/// Holds a single product info element. With no Any array here, the serializer ignores
		/// unknown children.
		/// </summary>
		public ProductInfoType ProductInfo;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ProductInfoType 
	{
		public AmountType AverageStartPrice;

		public AmountType AverageSoldPrice;

		public string Title;

		/// <summary>
		/// productInfoID is an attribute on the element, while the prices and title are child
		/// elements.
		/// </summary>
		[XmlAttributeAttribute()]
		public string productInfoID;
	}

	/// <summary>
	/// Amount written as element text with a currency attribute, so each AmountType field carries
	/// its own currency.
	/// </summary>
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AmountType 
	{
		[XmlAttributeAttribute()]
		public CurrencyCodeType currencyID;

		/// <summary>
		/// XmlText puts the number in the element body, and it is parsed as XML double text. For
		/// example, a body of 12.50 reads as Value 12.5.
		/// </summary>
		[XmlTextAttribute()]
		public double Value;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AttributeRecommendationsType
	{
		[XmlArrayItem("AttributeSet", IsNullable = false)]
		public AttributeSetType[] AttributeSetArray;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// ScheduleID and ScheduleTime each have their own Specified flag, so either can be left out of
	/// the XML on its own.
	/// </summary>
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ScheduleType 
	{
		public int ScheduleID;

		[XmlIgnoreAttribute()]
		public bool ScheduleIDSpecified;

		public System.DateTime ScheduleTime;

		[XmlIgnoreAttribute()]
		public bool ScheduleTimeSpecified;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class LiveAuctionCatalogType
	{
		public int UserCatalogID;

		[XmlIgnoreAttribute()]
		public bool UserCatalogIDSpecified;

		public string CatalogName;

		/// <summary>
		/// Repeated Schedule elements sit directly under the catalog, each a ScheduleType.
		/// </summary>
		[XmlElement("Schedule")]
		public ScheduleType[] Schedule;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Each count and the duration field has its own Specified flag. The two cost amounts are
	/// references and are simply omitted when null.
	/// </summary>
	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class BuyingSummaryType 
	{
		public int BiddingCount;

		[XmlIgnoreAttribute()]
		public bool BiddingCountSpecified;

		public int WinningCount;

		[XmlIgnoreAttribute()]
		public bool WinningCountSpecified;

		public AmountType TotalWinningCost;

		public int WonCount;

		[XmlIgnoreAttribute()]
		public bool WonCountSpecified;

		public AmountType TotalWonCost;

		public int WonDurationInDays;

		[XmlIgnoreAttribute()]
		public bool WonDurationInDaysSpecified;

		public int BestOfferCount;

		[XmlIgnoreAttribute()]
		public bool BestOfferCountSpecified;
	}

	/// <summary>
	/// One account entry. Its amounts use AmountType, so each carries its own currency attribute.
	/// </summary>
	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class AccountEntryType 
	{
		public AccountDetailEntryCodeType AccountDetailsEntryType;

		[XmlIgnoreAttribute()]
		public bool AccountDetailsEntryTypeSpecified;

		public string Description;

		public AmountType Balance;

		public AmountType Credit;

		public System.DateTime Date;

		[XmlIgnoreAttribute()]
		public bool DateSpecified;

		public AmountType Debit;

		public AmountType GrossDetailAmount;

		public string ItemID;

		public string Memo;

		public AmountType NetDetailAmount;

		public string RefNumber;

		/// <summary>
		/// VATPercent is written only when VATPercentSpecified is true, so a 0 percent must set the
		/// flag to be sent.
		/// </summary>
		public decimal VATPercent;

		[XmlIgnoreAttribute()]
		public bool VATPercentSpecified;

		public string Title;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class AccountEntriesType 
	{
		/// <summary>
		/// Entries are written as repeated AccountEntry elements with no wrapper.
		/// </summary>
		[XmlElement("AccountEntry")]
		public AccountEntryType[] AccountEntry;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class AdditionalAccountType 
	{
		public AmountType Balance;

		public CurrencyCodeType Currency;

		public string AccountCode;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Account state, payment method, dates, billing cycle and past-due flag each carry a Specified
	/// flag. Strings and amounts are omitted when null.
	/// </summary>
	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class AccountSummaryType 
	{
		public AccountStateCodeType AccountState;

		[XmlIgnoreAttribute()]
		public bool AccountStateSpecified;

		public AmountType InvoicePayment;

		public AmountType InvoiceCredit;

		public AmountType InvoiceNewFee;

		/// <summary>
		/// Repeated AdditionalAccount elements, each with its own balance, currency and account
		/// code.
		/// </summary>
		[XmlElement("AdditionalAccount")]
		public AdditionalAccountType[] AdditionalAccount;

		public AmountType AmountPastDue;

		public string BankAccountInfo;

		public System.DateTime BankModifyDate;

		[XmlIgnoreAttribute()]
		public bool BankModifyDateSpecified;

		public int BillingCycleDate;

		[XmlIgnoreAttribute()]
		public bool BillingCycleDateSpecified;

		public System.DateTime CreditCardExpiration;

		[XmlIgnoreAttribute()]
		public bool CreditCardExpirationSpecified;

		public string CreditCardInfo;

		public System.DateTime CreditCardModifyDate;

		[XmlIgnoreAttribute()]
		public bool CreditCardModifyDateSpecified;

		public AmountType CurrentBalance;

		public string Email;

		public AmountType InvoiceBalance;

		public System.DateTime InvoiceDate;

		[XmlIgnoreAttribute()]
		public bool InvoiceDateSpecified;

		public AmountType LastAmountPaid;

		public System.DateTime LastPaymentDate;

		[XmlIgnoreAttribute()]
		public bool LastPaymentDateSpecified;

		/// <summary>
		/// Together with PastDueSpecified, this gives three states: absent, false and true.
		/// </summary>
		public bool PastDue;

		[XmlIgnoreAttribute()]
		public bool PastDueSpecified;

		public SellerPaymentMethodCodeType PaymentMethod;

		[XmlIgnoreAttribute()]
		public bool PaymentMethodSpecified;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// None of the value fields here has a Specified flag. They are always written and read as 0 or
	/// false when absent, unlike the matching fields of ProductSearchResultType.
	/// </summary>
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ResponseAttributeSetType 
	{
		public int ApproximatePages;

		public int AttributeSetID;

		public bool HasMore;

		[XmlElement("ProductFamilies")]
		public ProductFamilyType[] ProductFamilies;

		[XmlElement("ProductFinderConstraints")]
		public ProductFinderConstraintType[] ProductFinderConstraints;

		public bool TooManyMatchesFound;

		public int TotalProducts;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ProductFamilyType 
	{
		public ProductType ParentProduct;

		/// <summary>
		/// Repeated FamilyMembers elements, each a ProductType, alongside the single ParentProduct.
		/// </summary>
		[XmlElement("FamilyMembers")]
		public ProductType[] FamilyMembers;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		/// <summary>
		/// hasMoreChildren is an attribute of the family element, written only when
		/// hasMoreChildrenSpecified is true.
		/// </summary>
		[XmlAttributeAttribute()]
		public bool hasMoreChildren;

		[XmlIgnoreAttribute()]
		public bool hasMoreChildrenSpecified;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ProductType 
	{
		public CharacteristicsSetType CharacteristicsSet;

		/// <summary>
		/// The URL is kept as a string and typed as xs:anyURI. stockPhotoURL below does the same as
		/// an attribute.
		/// </summary>
		[XmlElement(DataType = "anyURI")]
		public string DetailsURL;

		public int NumItems;

		[XmlIgnoreAttribute()]
		public bool NumItemsSpecified;

		public AmountType MinPrice;

		public AmountType MaxPrice;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		/// <summary>
		/// productID, stockPhotoURL and title are attributes of the product element, while the
		/// other fields are children.
		/// </summary>
		[XmlAttributeAttribute()]
		public string productID;

		[XmlAttributeAttribute(DataType = "anyURI")]
		public string stockPhotoURL;

		[XmlAttributeAttribute()]
		public string title;
	}

	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class CharacteristicsSetType 
	{
		public string Name;

		public int AttributeSetID;

		[XmlIgnoreAttribute()]
		public bool AttributeSetIDSpecified;

		public string AttributeSetVersion;

		/// <summary>
		/// Repeated Characteristics elements, each describing one attribute with its label, sort
		/// order and value list.
		/// </summary>
		[XmlElement("Characteristics")]
		public CharacteristicType[] Characteristics;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class CharacteristicType 
	{
		public int AttributeID;

		public string DateFormat;

		public string DisplaySequence;

		public string DisplayUOM;

		public LabelType Label;

		public SortOrderCodeType SortOrder;

		[XmlIgnoreAttribute()]
		public bool SortOrderSpecified;

		/// <summary>
		/// ValueList reuses ValType and is written as repeated ValueList elements.
		/// </summary>
		[XmlElement("ValueList")]
		public ValType[] ValueList;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class LabelType 
	{
		public string Name;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;

		/// <summary>
		/// visible is an attribute controlled by visibleSpecified. When the flag is false, no
		/// visible attribute is written.
		/// </summary>
		[XmlAttributeAttribute()]
		public bool visible;

		[XmlIgnoreAttribute()]
		public bool visibleSpecified;
	}

	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class ProductFinderConstraintType 
	{
		public string DisplayName;

		public string DisplayValue;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Search result summary whose counters and flags carry Specified flags, so an absent value can
	/// be told apart from 0 or false.
	/// </summary>
	[XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public class ProductSearchResultType 
	{
		public int ApproximatePages;

		[XmlIgnoreAttribute()]
		public bool ApproximatePagesSpecified;

		public int AttributeSetID;

		[XmlIgnoreAttribute()]
		public bool AttributeSetIDSpecified;

		public bool HasMore;

		[XmlIgnoreAttribute()]
		public bool HasMoreSpecified;

		[XmlElement("ProductFamilies")]
		public ProductFamilyType[] ProductFamilies;

		[XmlElement("ProductFinderConstraints")]
		public ProductFinderConstraintType[] ProductFinderConstraints;

		public bool TooManyMatchesFound;

		[XmlIgnoreAttribute()]
		public bool TooManyMatchesFoundSpecified;

		public int TotalProducts;

		[XmlIgnoreAttribute()]
		public bool TotalProductsSpecified;

		public string ID;

		/// <summary>
		/// NumProducts is a string, while TotalProducts above is an int.
		/// </summary>
		public string NumProducts;

		/// <summary>
		/// Results per attribute set, as repeated AttributeSet elements.
		/// </summary>
		[XmlElement("AttributeSet")]
		public ResponseAttributeSetType[] AttributeSet;

		public bool DisplayStockPhotos;

		[XmlIgnoreAttribute()]
		public bool DisplayStockPhotosSpecified;

		[XmlAnyElement()]
		public System.Xml.XmlElement[] Any;
	}
}
