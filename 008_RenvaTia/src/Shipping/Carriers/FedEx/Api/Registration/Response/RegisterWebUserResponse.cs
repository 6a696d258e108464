using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using Selteza.Shared.Security;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Response
{
    /// <summary>
    /// Response from a registration webservice request
    /// </summary>
    public class RegisterWebUserResponse : CarrierAccountContext
    {
        readonly RegisterWebUserReply reply;
        readonly CarrierRequest request;
        private readonly IShipmentTypeApi secureSettings;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="reply">The reply.</param>
        /// <param name="request">The request.</param>
        public RegisterWebUserResponse(RegisterWebUserReply reply, CarrierRequest request)
            : this(reply, request, new FedExAccountRepository())
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="reply">The reply.</param>
        /// <param name="request">The request.</param>
        /// <param name="secureSettings">The shipping settings source.</param>
        public RegisterWebUserResponse(RegisterWebUserReply reply, CarrierRequest request, IShipmentTypeApi secureSettings)
        {
            this.reply = reply;
            this.request = request;
            this.secureSettings = secureSettings;
        }

        /// <summary>
        /// Original FedEx Request
        /// </summary>
        public CarrierRequest Operation => request;

        /// <summary>
        /// Original FedEx Reply
        /// </summary>
        public object State => reply;

        /// <summary>
        /// Process the response
        /// </summary>
        public void Complete()
        {
            if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(reply.Notifications);
            }

            // Retrieve the ShippingSettings object...
            ShippingSettingsEntity shippingSettings = secureSettings.GetShippingSettings();

            // Set the key and password...
            shippingSettings.FedExUsername = reply.UserCredential.Key;
            shippingSettings.FedExPassword = PasswordEncryptor.Encrypt(reply.UserCredential.Password, "FedExPassword");

            // And save them back...
            secureSettings.SaveShippingSettings(shippingSettings);
        }

        /// <summary>
        /// Result entity
        /// </summary>
        public IEntity2 Entity
        {
            get;
            set;
        }
    }
}
