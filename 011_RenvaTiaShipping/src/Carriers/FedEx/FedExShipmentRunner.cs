/*
 * Completes a FedEx label by calling Complete on each injected package completer in enumeration
 * order, logging any failure and rethrowing it as a ShippingException. A completer that throws
 * stops the loop, so the completers after it are not run.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Runs the result processors for a FedEx shipment
    /// </summary>
    [ComponentRegistration(RegistrationScope.InstancePerDependency)]
    public class FedExShipmentRunner : ShipmentLabel
    {
        private readonly IEnumerable<IFedExShipmentPackage> completedShipmentCompleters;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentRunner(
            IEnumerable<IFedExShipmentPackage> completedShipmentCompleters,
            Func<Type, ILog> logFactory)
        {
            this.completedShipmentCompleters = completedShipmentCompleters;
            log = logFactory(typeof(IFedExShipmentProcessorFactory));
        }

        /// <summary>
        /// Apply additional information to the shipment result
        /// </summary>
        /// <exception cref="ShippingException">Throw when there is an error while performing any of the tasks</exception>
        public void ProcessLabel()
        {
            try
            {
                foreach (IFedExShipmentPackage fedExCarrierRequest in completedShipmentCompleters)
                {
                    fedExCarrierRequest.Complete();
                }
            }
            catch (CarrierException ex)
            {
                log.Error(ex.Message);

                // A carrier failure gets a prefix and a closing period, so "Invalid account"
                // becomes "FedEx error:\n\nInvalid account."; a message that already ends in a
                // period gets no second one.
                string message = "FedEx error:\n\n" + ex.Message;
                if (!message.EndsWith("."))
                {
                    message += ".";
                }

                throw new ShippingException(message, ex);
            }
            catch (Exception ex)
            {
                // Any other exception keeps its own message, with no prefix and no added period.
                log.Error(ex.Message);
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
