/*
 * Filters seller payments by status and by a payment-time window, with paging.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetSellerPaymentsRequestType : AbstractRequestType {
		
		public RCSPaymentStatusCodeType PaymentStatus;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentStatusSpecified;
		
		/// <summary>
		/// Either bound of the time window can be sent alone, since each has its own Specified
		/// flag.
		/// </summary>
		public System.DateTime PaymentTimeFrom;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentTimeFromSpecified;
		
		public System.DateTime PaymentTimeTo;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentTimeToSpecified;
		
		public PaginationType Pagination;
	}
}
