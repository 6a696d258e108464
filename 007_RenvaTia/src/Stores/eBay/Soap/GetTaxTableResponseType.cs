/*
 * Response with an optional LastUpdateTime and a TaxTable wrapper whose children are each
 * TaxJurisdiction elements.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetTaxTableResponseType : AbstractResponseType
	{

		/// <summary>
		/// Check LastUpdateTimeSpecified first, because when it is false, LastUpdateTime is
		/// DateTime.MinValue.
		/// </summary>
		public System.DateTime LastUpdateTime;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool LastUpdateTimeSpecified;

		[System.Xml.Serialization.XmlArrayItemAttribute("TaxJurisdiction", IsNullable = false)]
		public TaxJurisdictionType[] TaxTable;
	}
}
