/*
 * Mass pay response with no fields of its own, so only the inherited envelope is read.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class MassPayResponseType : AbstractResponseType 
	{
	}
}
