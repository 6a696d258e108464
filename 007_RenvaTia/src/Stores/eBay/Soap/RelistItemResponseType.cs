/*
 * Response with ItemID, Fees, optional start and end times and two category ids. It has the same
 * field set as AddItemResponseType in a different order, and XmlSerializer writes the elements in
 * declaration order.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class RelistItemResponseType : AbstractResponseType
	{

		public string ItemID;

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public System.DateTime StartTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool StartTimeSpecified;

		public System.DateTime EndTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool EndTimeSpecified;

		public string CategoryID;

		public string Category2ID;
	}
}
