using System.Xml.Serialization;

// The OpenShip service's alcohol recipient type, which the FedEx telemetry names (the rest of OpenShip stands in 007 and 015).
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.OpenShip
{
    [XmlType(Namespace = "http://fedex.com/ws/openship/v13")]
    public enum AlcoholRecipientType { CONSUMER, LICENSEE }
}
