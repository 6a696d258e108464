/*
 * Invoice contents for an item, transaction or order: shipping options, sales tax, insurance,
 * payment methods, a PayPal address and checkout instructions.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class SendInvoiceRequestType : AbstractRequestType {
		
		public string ItemID;
		
		public string TransactionID;
		
		public string OrderID;
		
		/// <summary>
		/// Both shipping option arrays serialize as repeated elements without a wrapper, one
		/// element per entry.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("InternationalShippingServiceOptions")]
		public InternationalShippingServiceOptionsType[] InternationalShippingServiceOptions;
		
		[System.Xml.Serialization.XmlElementAttribute("ShippingServiceOptions")]
		public ShippingServiceOptionsType[] ShippingServiceOptions;
		
		public SalesTaxType SalesTax;
		
		public InsuranceOptionCodeType InsuranceOption;
		
		/// <summary>
		/// InsuranceOption and EmailCopyToSeller are sent only when their Specified flags are true,
		/// while InsuranceFee, a reference type, is omitted while null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool InsuranceOptionSpecified;
		
		public AmountType InsuranceFee;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentMethods")]
		public BuyerPaymentMethodCodeType[] PaymentMethods;
		
		public string PayPalEmailAddress;
		
		public string CheckoutInstructions;
		
		public bool EmailCopyToSeller;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EmailCopyToSellerSpecified;
	}
}
