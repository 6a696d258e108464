/*
 * Response of reference data lists: countries, currencies, dispatch times, payment options,
 * regions, shipping locations, shipping services, sites, tax jurisdictions and URLs.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GeteBayDetailsResponseType : AbstractResponseType
	{

		/// <summary>
		/// Every array here uses XmlElement, so entries of one kind sit side by side directly under
		/// the response, each named like its field, rather than inside a wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CountryDetails")]
		public CountryDetailsType[] CountryDetails;

		[System.Xml.Serialization.XmlElementAttribute("CurrencyDetails")]
		public CurrencyDetailsType[] CurrencyDetails;

		[System.Xml.Serialization.XmlElementAttribute("DispatchTimeMaxDetails")]
		public DispatchTimeMaxDetailsType[] DispatchTimeMaxDetails;

		[System.Xml.Serialization.XmlElementAttribute("PaymentOptionDetails")]
		public PaymentOptionDetailsType[] PaymentOptionDetails;

		[System.Xml.Serialization.XmlElementAttribute("RegionDetails")]
		public RegionDetailsType[] RegionDetails;

		[System.Xml.Serialization.XmlElementAttribute("ShippingLocationDetails")]
		public ShippingLocationDetailsType[] ShippingLocationDetails;

		[System.Xml.Serialization.XmlElementAttribute("ShippingServiceDetails")]
		public ShippingServiceDetailsType[] ShippingServiceDetails;

		[System.Xml.Serialization.XmlElementAttribute("SiteDetails")]
		public SiteDetailsType[] SiteDetails;

		/// <summary>
		/// This is the same TaxJurisdictionType used by the tax table response, but here it maps
		/// bare repeated TaxJurisdiction elements instead of children of a TaxTable wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("TaxJurisdiction")]
		public TaxJurisdictionType[] TaxJurisdiction;

		[System.Xml.Serialization.XmlElementAttribute("URLDetails")]
		public URLDetailsType[] URLDetails;
	}
}
