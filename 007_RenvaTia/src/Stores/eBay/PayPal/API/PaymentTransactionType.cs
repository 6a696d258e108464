/*
 * Groups the receiver, payer, payment and item information of one transaction, each as an
 * eBLBaseComponents child element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class PaymentTransactionType 
	{
		public ReceiverInfoType ReceiverInfo;

		public PayerInfoType PayerInfo;

		public PaymentInfoType PaymentInfo;

		public PaymentItemInfoType PaymentItemInfo;
	}
}
