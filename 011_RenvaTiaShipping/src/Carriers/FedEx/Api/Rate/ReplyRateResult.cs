/*
 * Turns a FedEx rate reply into a success or error result. An ERROR or FAILURE severity becomes an
 * error, and a reply without rate details becomes an error too. Otherwise the reply itself is
 * returned as success.
 */
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate
{
    /// <summary>
    /// A ResponseInterpreter for interpreting RateReplies
    /// </summary>
    [ComponentRegistration(RegistrationScope.InstancePerDependency)]
    public class ReplyRateResult : IFedExRateResult
    {
        private readonly RateReply response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="response">A RateReply</param>
        public ReplyRateResult(RateReply response)
        {
            this.response = response;
        }

        /// <summary>
        /// Main method for interpretation. Checks for error conditions
        /// </summary>
        public Result2<RateReply> GetReply()
        {
            if (response.HighestSeverity == NotificationSeverityType.ERROR ||
                response.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                // With no code 9802 among the notifications, the carrier's own notifications are
                // wrapped in the error; a single 9802 replaces them all with a generic message.
                if (!response.Notifications.Any(x => x.Code == "9802"))
                {
                    return ResultFactory.FromError<RateReply>(new FedExApiCarrierException(response.Notifications));
                }

                return ResultFactory.FromError<RateReply>(new FedExException("Error trying to receive reply from FedEx."));
            }

            if (response.RateReplyDetails == null)
            {
                // A null notification list falls through `?? false` to the generic message; only
                // codes 1110, 520 or 9802 pick the account-configuration message.
                return ResultFactory.FromError<RateReply>(response.Notifications?.Any(x => x.Code == "1110" || x.Code == "520" || x.Code == "9802") ?? false ?
                    new FedExException("There is a problem related to the configuration of your account.  Please call FedEx support.") :
                    new FedExException("Result was funky."));
            }

            // Reached only for other severities with rate details present.
            return response.ToResult();
        }
    }
}
