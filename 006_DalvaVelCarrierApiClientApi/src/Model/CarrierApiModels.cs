namespace DalvaVel.CarrierApi.Client.Model
{
    // The bodies that the carrier API's interfaces name; nothing reads their members yet.

    public class CreateWebhookRequest { }

    public class UpdateWebhookRequest { }

    public class WebhookResponse { }

    public class RecognizeAddressRequestDTO { }

    public class RecognizeAddressResponseDTO { }

    public class RecognizeShipmentRequestDTO { }

    public class RecognizeShipmentResponseDTO { }
}
