using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// DalvaVel's answer to connecting a carrier account: the carrier's id
    /// </summary>
    public class ConnectAccountResponseDTO : BaseDalvaVelResponse
    {
        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }
    }

    /// <summary>
    /// A DHL Express account connected to DalvaVel
    /// </summary>
    public class DHLExpressAccountInformationDTO
    {
        public string AccountNumber { get; set; }

        public string Nickname { get; set; }
    }

    /// <summary>
    /// An Asendia account connected to DalvaVel
    /// </summary>
    public class AsendiaAccountInformationDTO
    {
        public string AccountNumber { get; set; }

        public string Nickname { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string ApiKey { get; set; }

        public string ProcessingLocation { get; set; }
    }

    /// <summary>
    /// A Stamps account connected to DalvaVel
    /// </summary>
    public class StampsAccountInformationDTO
    {
        public StampsAccountInformationDTO(string nickname = null, string username = null, string password = null)
        {
            Nickname = nickname;
            Username = username;
            Password = password;
        }

        public string Nickname { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// A DHL eCommerce account registered with DalvaVel
    /// </summary>
    public class DhlEcommerceRegistrationRequest
    {
        public string ClientId { get; set; }

        public string PickupNumber { get; set; }
    }

    /// <summary>
    /// What DalvaVel tells of a registered account
    /// </summary>
    public class AccountManagementDTO : BaseDalvaVelResponse
    {
    }

    /// <summary>
    /// The Amazon Shipping settings of an account connected to DalvaVel
    /// </summary>
    public class AmazonShippingUsAccountSettingsDTO
    {
        public AmazonShippingUsAccountSettingsDTO(string fulfillmentProviderType, bool? isMarketplaceApprovalRequired, string email,
            string merchantId, string authToken)
        {
            FulfillmentProviderType = fulfillmentProviderType;
            IsMarketplaceApprovalRequired = isMarketplaceApprovalRequired;
            Email = email;
            MerchantId = merchantId;
            AuthToken = authToken;
        }

        public string FulfillmentProviderType { get; set; }

        public bool? IsMarketplaceApprovalRequired { get; set; }

        public string Email { get; set; }

        public string MerchantId { get; set; }

        public string AuthToken { get; set; }
    }

    /// <summary>
    /// An Amazon Shipping account connected to DalvaVel
    /// </summary>
    public class AmazonShippingUsAccountInformationRequest
    {
        public AmazonShippingUsAccountInformationRequest(string nickname, string authCode, string merchantSellerId,
            string mwsAuthToken, string email)
        {
            Nickname = nickname;
            AuthCode = authCode;
            MerchantSellerId = merchantSellerId;
            MwsAuthToken = mwsAuthToken;
            Email = email;
        }

        public string Nickname { get; set; }

        public string AuthCode { get; set; }

        public string MerchantSellerId { get; set; }

        public string MwsAuthToken { get; set; }

        public string Email { get; set; }
    }

    /// <summary>
    /// The carriers a request to DalvaVel's accounts names
    /// </summary>
    public class RatingContext<T>
    {
        public RatingContext(T carrierIds)
        {
            CarrierIds = carrierIds;
        }

        [JsonProperty("carrier_ids")]
        public T CarrierIds { get; }
    }
}
