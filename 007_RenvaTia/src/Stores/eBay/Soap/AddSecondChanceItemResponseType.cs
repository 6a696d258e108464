/*
 * Response carrying Fees, ItemID and optional start and end times.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddSecondChanceItemResponseType : AbstractResponseType
	{

		/// <summary>
		/// Fees reads &lt;Fees&gt;&lt;Fee/&gt;…&lt;/Fees&gt;, and a response with no Fees wrapper
		/// leaves the array null.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public string ItemID;

		public System.DateTime StartTime;

		/// <summary>
		/// This flag tells a real StartTime apart from the default XmlSerializer leaves when the
		/// element is missing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool StartTimeSpecified;

		public System.DateTime EndTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool EndTimeSpecified;
	}
}
