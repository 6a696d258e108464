/*
 * Result of an address check: a confirmation status, street and zip match codes, a country and a
 * token, all read as PayPalAPI elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class AddressVerifyResponseType : AbstractResponseType 
	{
		public AddressStatusCodeType ConfirmationCode;

		public MatchStatusCodeType StreetMatch;

		public MatchStatusCodeType ZipMatch;

		/// <summary>
		/// ZipMatch and CountryCode are written only when their flags are set. StreetMatch and
		/// ConfirmationCode are always written.
		/// </summary>
		[XmlIgnore]
		public bool ZipMatchSpecified;

		public CountryCodeType CountryCode;

		[XmlIgnore]
		public bool CountryCodeSpecified;

		public string PayPalToken;
	}
}
