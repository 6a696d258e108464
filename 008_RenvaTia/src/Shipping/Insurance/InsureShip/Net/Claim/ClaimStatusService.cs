/*
 * Looks up the insurer's status for a shipment's claim. GetClaimStatus builds a post body with a
 * single entry holding the claim ID. It hands that body, the order's store and the claims action
 * to the shared InsureShipClient, then reduces the typed response to its Status string. Nothing is
 * kept between calls except the injected client and logger.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Claim
{
    /// <summary>
    /// InsureShip claim status retrieval service
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class ClaimStatusService : IInsureShipClaimsTask
    {
        private readonly InsureShipClient insureShipHttpClient;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClaimStatusService(InsureShipClient insureShipHttpClient, Func<Type, ILog> createLogger)
        {
            this.insureShipHttpClient = insureShipHttpClient;
            this.log = createLogger(GetType());
        }
        
        /// <summary>
        /// Get the claim status of the shipment
        /// </summary>
        public Result2<string> GetClaimStatus(IShipmentEntity shipment)
        {
            // In InsureShipApiClient the store picks the signature builder, so shipment.Order and
            // its Store must be reachable here.
            Result2<InsureShipGetClaimStatusResponse> resp = insureShipHttpClient.SendRequest<InsureShipGetClaimStatusResponse>
                (InsureShipConstants.ClaimsPostDataActionValue, 
                    shipment.Order.Store, 
                    GetParameters(shipment));

            // Map projects the deserialized claim-status response onto its Status string, so
            // callers see only the status text.
            return resp.Map(_ => _.Status);
        }

        /// <summary>
        /// Generate post data for claim status requests
        /// </summary>
        private Dictionary<string, string> GetParameters(IShipmentEntity shipment)
        {
            Dictionary<string, string> postData = new Dictionary<string, string>();

            // If the shipment has no InsurancePolicy or the policy has no ClaimID, the key is
            // still added, but with a null value. A ClaimID of 42 is sent as "42".
            postData.Add(InsureShipConstants.PolicyIdPostDataVariableName, 
                shipment.InsurancePolicy?.ClaimID != null ? shipment.InsurancePolicy.ClaimID.Value.ToString() : null);
            
            return postData;
        }
    }
}
