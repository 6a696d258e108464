/*
 * Response with Fees and optional start and end times: the members of
 * AddSecondChanceItemResponseType without ItemID.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class VerifyAddSecondChanceItemResponseType : AbstractResponseType
	{

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		/// <summary>
		/// StartTimeSpecified stays false when no StartTime element was sent.
		/// </summary>
		public System.DateTime StartTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool StartTimeSpecified;

		public System.DateTime EndTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool EndTimeSpecified;
	}
}
