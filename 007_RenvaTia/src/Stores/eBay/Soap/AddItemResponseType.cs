/*
 * Holds ItemID, optional StartTime and EndTime, a Fees list and two category ids, all mapped by
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddItemResponseType : AbstractResponseType
	{

		public string ItemID;

		public System.DateTime StartTime;

		/// <summary>
		/// XmlSerializer sets StartTimeSpecified when a StartTime element is read, and writes
		/// StartTime only when the flag is true. While the flag is false, StartTime holds
		/// DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool StartTimeSpecified;

		public System.DateTime EndTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool EndTimeSpecified;

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public string CategoryID;

		public string Category2ID;
	}
}
