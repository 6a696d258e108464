/*
 * Filters for a member-messages call: item, message type and status, public display, a
 * creation-date window and paging. The optional value filters are written only when their
 * Specified flags are true.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetMemberMessagesRequestType : AbstractRequestType {
		
		public string ItemID;
		
		/// <summary>
		/// MailMessageType has no Specified flag, so it is always sent.
		/// </summary>
		public MessageTypeCodeType MailMessageType;
		
		public MessageStatusTypeCodeType MessageStatus;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MessageStatusSpecified;
		
		public bool DisplayToPublic;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisplayToPublicSpecified;
		
		/// <summary>
		/// DataType date writes only the calendar date, so any time of day set on this value is
		/// dropped.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime StartCreationTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StartCreationTimeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime EndCreationTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndCreationTimeSpecified;
		
		public PaginationType Pagination;
		
		public string MemberMessageID;
	}
}
