/*
 * One entry of a response's Errors list: short and long messages, a code read as xs:token text, a
 * severity, and repeated ErrorParameters elements with no wrapper.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class ErrorType 
	{
		public string ShortMessage;

		public string LongMessage;

		[XmlElement(DataType="token")]
		public string ErrorCode;

		public SeverityCodeType SeverityCode;

		[XmlElement("ErrorParameters")]
		public ErrorParameterType[] ErrorParameters;
	}
}
