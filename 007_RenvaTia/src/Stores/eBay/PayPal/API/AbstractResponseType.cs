/*
 * Common envelope that XmlSerializer maps onto each PayPal response: timestamp, acknowledgement
 * code, correlation id, errors, version and build. The XmlInclude list lets the serializer read or
 * write a derived response through an AbstractResponseType reference using xsi:type. These fields
 * sit in the eBLBaseComponents namespace, while the derived types put their own fields in
 * PayPalAPI.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	/// <summary>
	/// If a derived response is missing from this list, the serializer throws when it meets that
	/// type under a base-typed member.
	/// </summary>
	[XmlInclude(typeof(GetExpressCheckoutDetailsResponseType))]
	[XmlInclude(typeof(TransactionSearchResponseType))]
	[XmlInclude(typeof(DoVoidResponseType))]
	[XmlInclude(typeof(RefundTransactionResponseType))]
	[XmlInclude(typeof(SetExpressCheckoutResponseType))]
	[XmlInclude(typeof(GetBoardingDetailsResponseType))]
	[XmlInclude(typeof(DoReauthorizationResponseType))]
	[XmlInclude(typeof(BAUpdateResponseType))]
	[XmlInclude(typeof(DoExpressCheckoutPaymentResponseType))]
	[XmlInclude(typeof(DoCaptureResponseType))]
	[XmlInclude(typeof(DoAuthorizationResponseType))]
	[XmlInclude(typeof(EnterBoardingResponseType))]
	[XmlInclude(typeof(BillUserResponseType))]
	[XmlInclude(typeof(DoDirectPaymentResponseType))]
	[XmlInclude(typeof(MassPayResponseType))]
	[XmlInclude(typeof(AddressVerifyResponseType))]
	[XmlInclude(typeof(GetTransactionDetailsResponseType))]
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public abstract class AbstractResponseType 
	{
		public DateTime Timestamp;

		/// <summary>
		/// This follows XmlSerializer's Specified convention. Timestamp is written only when the
		/// flag is true, and reading a Timestamp element sets it true. Ack has no such flag, so it
		/// is always written.
		/// </summary>
		[XmlIgnore]
		public bool TimestampSpecified;

		public AckCodeType Ack;

		public string CorrelationID;

		/// <summary>
		/// Errors arrive as repeated Errors elements directly under the response, with no wrapper
		/// element around them.
		/// </summary>
		[XmlElement("Errors")]
		public ErrorType[] Errors;

		public string Version;

		public string Build;

		/// <summary>
		/// Receives a child element that matches no declared field.
		/// </summary>
		[XmlAnyElement()]
		public System.Xml.XmlElement Any;
	}
}
