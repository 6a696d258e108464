/*
 * One parameter of an error: ParamID is written as an XML attribute and Value as a child element.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ErrorParameterType 
	{
		[XmlAttribute]
		public string ParamID;

		public string Value;
	}
}
