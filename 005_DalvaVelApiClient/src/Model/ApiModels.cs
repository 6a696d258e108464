using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace DalvaVel.ApiClient.Model
{
    // The bodies that the Api classes send and receive. Only what their callers read is written
    // out; the rest travel as the JSON objects the service defines.

    /// <summary>Answer to connecting a carrier account: the new carrier's id.</summary>
    [DataContract]
    public class ConnectAccountResponseDTO
    {
        [DataMember(Name = "carrier_id", EmitDefaultValue = false)]
        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }
    }

    /// <summary>Answer to connecting an order source or marketplace account.</summary>
    public class ConnectMarketplaceResponseDTO { }

    /// <summary>Settings common to order source accounts.</summary>
    public class DefaultAccountSettingsRequest { }

    public class AmazonAccountInformationRequest { }

    public class ApiOrderSourceAccountInformationRequest { }

    public class BrightpearlAccountInformationRequest { }

    public class BrightpearlAccountSettingsRequest { }

    public class ChannelAdvisorAccountInformationRequest { }

    public class EbayAccessTokenRequest { }

    public class EtsyAccessTokenRequest { }

    public class MagentoAccountInformationRequest { }

    public class ShopifyAccessTokenRequest { }

    public class ThreeDCartAccessTokenRequest { }

    public class FirstMileAccountInformationDTO { }

    public class GlobegisticsAccountInformationDTO { }

    public class UPSAccountSettingsDTO { }

    public class RecognizeAddressRequestDTO { }

    public class RecognizeAddressResponseDTO { }

    public class RecognizeShipmentRequestDTO { }

    public class RecognizeShipmentResponseDTO { }
}
