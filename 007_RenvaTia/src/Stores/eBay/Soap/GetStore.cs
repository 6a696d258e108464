/*
 * Describes a store as nested XML. The response holds one StoreType, which holds a logo, a theme,
 * a wrapped CustomCategories list of StoreCustomCategoryType and a custom listing header with
 * repeated LinkToInclude entries. Most enum, int and bool fields carry XmlIgnore'd Specified flags
 * that XmlSerializer sets when reading and checks before writing. Each type except the response
 * ends with an Any array that retains unmapped elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetStoreResponseType : AbstractResponseType
	{

		public StoreType Store;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreType
	{

		public string Name;

		public string URLPath;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string URL;

		public StoreSubscriptionLevelCodeType SubscriptionLevel;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool SubscriptionLevelSpecified;

		public string Description;

		public StoreLogoType Logo;

		public StoreThemeType Theme;

		public StoreHeaderStyleCodeType HeaderStyle;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HeaderStyleSpecified;

		/// <summary>
		/// HomePage is an int, so a missing element and a sent 0 both leave it 0; only
		/// HomePageSpecified separates the two.
		/// </summary>
		public int HomePage;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HomePageSpecified;

		public StoreItemListLayoutCodeType ItemListLayout;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ItemListLayoutSpecified;

		public StoreItemListSortOrderCodeType ItemListSortOrder;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ItemListSortOrderSpecified;

		public StoreCustomHeaderLayoutCodeType CustomHeaderLayout;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool CustomHeaderLayoutSpecified;

		public string CustomHeader;

		public bool ExportListings;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ExportListingsSpecified;

		/// <summary>
		/// CustomCategories reads a CustomCategories wrapper whose children are each named
		/// CustomCategory.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("CustomCategory", IsNullable = false)]
		public StoreCustomCategoryType[] CustomCategories;

		public StoreCustomListingHeaderType CustomListingHeader;

		public MerchDisplayCodeType MerchDisplay;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool MerchDisplaySpecified;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreLogoType
	{

		public int LogoID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool LogoIDSpecified;

		public string Name;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string URL;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreCustomCategoryType
	{

		/// <summary>
		/// CategoryID and Order have no Specified flags, so a missing element and a sent 0 both
		/// read as 0.
		/// </summary>
		public int CategoryID;

		public string Name;

		public int Order;

		/// <summary>
		/// ChildrenCategories is a single nested StoreCustomCategoryType, so serialization recurses
		/// into it and stops where it is null.
		/// </summary>
		public StoreCustomCategoryType ChildrenCategories;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreCustomListingHeaderType
	{

		public StoreCustomListingHeaderDisplayCodeType DisplayType;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool DisplayTypeSpecified;

		/// <summary>
		/// Logo here is a bool inside the listing header, not the StoreLogoType held in
		/// StoreType.Logo.
		/// </summary>
		public bool Logo;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool LogoSpecified;

		public bool SearchBox;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool SearchBoxSpecified;

		/// <summary>
		/// LinkToInclude entries repeat directly inside the header element, with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("LinkToInclude")]
		public StoreCustomListingHeaderLinkType[] LinkToInclude;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreCustomListingHeaderLinkType
	{

		/// <summary>
		/// LinkID, Order and LinkType have no Specified flags. An unset link reads and writes 0 or
		/// the enum's zero value for them.
		/// </summary>
		public int LinkID;

		public int Order;

		public StoreCustomListingHeaderLinkCodeType LinkType;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
