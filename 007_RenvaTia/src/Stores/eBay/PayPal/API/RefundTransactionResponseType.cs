/*
 * Refund response carrying the refund transaction id and the net, fee and gross refund amounts.
 */
using System.Xml.Serialization;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class RefundTransactionResponseType : AbstractResponseType 
	{
		/// <summary>
		/// With IsNullable, a null id is written as an empty element marked xsi:nil instead of
		/// being left out.
		/// </summary>
		[XmlElement(IsNullable=true)]
		public string RefundTransactionID;
		
		public BasicAmountType NetRefundAmount;

		public BasicAmountType FeeRefundAmount;

		public BasicAmountType GrossRefundAmount;
	}
}
