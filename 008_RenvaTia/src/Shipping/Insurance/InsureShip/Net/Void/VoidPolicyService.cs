/*
 * Voids a shipment's InsureShip policy when InsureShipVoidPolicyCheck allows it. SubmitVoid binds
 * the check's result into DoVoidPolicy. When voiding isn't allowed, DoVoidPolicy reports success
 * without sending anything. Otherwise it posts the policy ID, ship email and shipment reference
 * with the void action through InsureShipClient.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Void
{
    /// <summary>
    /// Void InsureShip policy task
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class VoidPolicyService : InsureShipVoidClient
    {
        private readonly InsureShipClient insureShipHttpClient;
        private readonly ILog log;
        private readonly InsureShipVoidPolicyCheck voidCondition;

        /// <summary>
        /// Constructor
        /// </summary>
        public VoidPolicyService(InsureShipClient insureShipHttpClient, InsureShipVoidPolicyCheck voidCondition, Func<Type, ILog> createLogger)
        {
            this.voidCondition = voidCondition;
            this.insureShipHttpClient = insureShipHttpClient;
            this.log = createLogger(GetType());
        }

        /// <summary>
        ///  Execute the task
        /// </summary>
        public OperationResult SubmitVoid(ShipmentEntity shipment)
        {
            // The check's outcome decides, through Bind, whether DoVoidPolicy runs and with which
            // flag.
            return voidCondition.CanVoid(shipment).Bind(canVoid => DoVoidPolicy(canVoid, shipment));
        }

        /// <summary>
        ///  Execute the task
        /// </summary>
        private OperationResult DoVoidPolicy(bool voidCondition, ShipmentEntity shipment)
        {
            // A shipment that may not be voided is treated as success, so callers cannot tell a
            // skipped void from a sent one.
            if (!voidCondition)
            {
                return OperationResult.FromSuccess();
            }

            // The void response body is not examined here; only the success or error of the
            // request is passed back.
            return insureShipHttpClient.SendRequest<InsureShipVoidPolicyResponse>(InsureShipConstants.VoidPolicyPostDataActionValue, shipment.Order.Store, GetParameters(shipment));
        }

        /// <summary>
        /// Generate post data for VoidPolicy requests
        /// </summary>
        private static Dictionary<string, string> GetParameters(ShipmentEntity shipment)
        {
            Dictionary<string, string> postData = new Dictionary<string, string>();

            // InsurancePolicy must be non-null at this point; there is no null-conditional as in
            // the claim request.
            postData.Add(InsureShipConstants.PolicyIdPostDataVariableName, shipment.InsurancePolicy.InsureShipPolicyID.ToString());
            postData.Add(InsureShipConstants.EmailPostDataVariableName, shipment.ShipEmail);
            // The reference has the form "OrderID-ShipmentID", e.g. order 7 and shipment 15 give
            // "7-15".
            postData.Add(InsureShipConstants.UserToken, ShipmentReference.FormatReference(shipment));

            return postData;
        }
    }
}
