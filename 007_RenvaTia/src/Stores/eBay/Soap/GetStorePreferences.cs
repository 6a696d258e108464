/*
 * Three nested shapes: the response holds StorePreferences, which holds only VacationPreferences.
 * Its fields are a vacation flag, an optional return date, message toggles and custom text.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetStorePreferencesResponseType : AbstractResponseType
	{

		public StorePreferencesType StorePreferences;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StorePreferencesType
	{

		public StoreVacationPreferencesType VacationPreferences;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class StoreVacationPreferencesType
	{

		public bool OnVacation;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool OnVacationSpecified;

		/// <summary>
		/// ReturnDate holds DateTime.MinValue unless a ReturnDate element was read. Set
		/// ReturnDateSpecified to true, or the date is not serialized.
		/// </summary>
		public System.DateTime ReturnDate;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ReturnDateSpecified;

		public bool HideFixedPriceStoreItems;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HideFixedPriceStoreItemsSpecified;

		public bool MessageItem;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool MessageItemSpecified;

		public bool MessageStore;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool MessageStoreSpecified;

		public bool DisplayMessageStoreCustomText;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool DisplayMessageStoreCustomTextSpecified;

		/// <summary>
		/// MessageStoreCustomText has no flag: a null value is omitted, and a non-null value is
		/// written even when DisplayMessageStoreCustomText is false.
		/// </summary>
		public string MessageStoreCustomText;
	}
}
