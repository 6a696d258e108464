using System.Reflection;

// The common faces of the Ship service's request and reply messages (ProcessShipmentRequest/Reply in 007 derive from the bases),
// through which the request manipulators and reply processors reach them.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship
{
    public interface IFedExNativeShipmentRequest
    {
        RequestedShipment RequestedShipment { get; set; }
    }

    public interface IFedExNativeShipmentReply
    {
        TransactionDetail TransactionDetail { get; }

        CompletedShipmentDetail CompletedShipmentDetail { get; }
    }

    public abstract class ShipRequestBase : IFedExNativeShipmentRequest
    {
        RequestedShipment IFedExNativeShipmentRequest.RequestedShipment
        {
            get => (RequestedShipment) Property("RequestedShipment").GetValue(this, null);
            set => Property("RequestedShipment").SetValue(this, value, null);
        }

        private PropertyInfo Property(string name) => GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    }

    public abstract class ShipReplyBase : IFedExNativeShipmentReply
    {
        TransactionDetail IFedExNativeShipmentReply.TransactionDetail => (TransactionDetail) Property("TransactionDetail").GetValue(this, null);

        CompletedShipmentDetail IFedExNativeShipmentReply.CompletedShipmentDetail => (CompletedShipmentDetail) Property("CompletedShipmentDetail").GetValue(this, null);

        private PropertyInfo Property(string name) => GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship
{
    /// <summary>
    /// The request of the validateShipment operation: a shipment checked without being processed (the request factory reads its RequestedShipment)
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public class ValidateShipmentRequest : ShipRequestBase
    {
        public RequestedShipment RequestedShipment { get; set; }
    }
}
