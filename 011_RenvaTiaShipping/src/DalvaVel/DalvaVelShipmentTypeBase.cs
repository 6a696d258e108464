/*
 * Gives DalvaVel carriers shared logic to buy and void labels through DalvaVelClient. The
 * constructor picks the request builder keyed by the derived class's ShipmentCode.
 * ProcessShipmentAsync hands a deferred purchase call to ProcessLabelAsync, which awaits it, turns
 * the returned Label into a ShipmentLabel through the injected factory and rewraps failures as
 * ShippingException with readable text from TranslateErrorMessage. VoidLabel blocks until the void
 * call finishes and only logs DalvaVel errors, which it does not rethrow.
 */
using System;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Shipping.DalvaVel.DTOs;
using Label = RenvaTia.Shipping.DalvaVel.DTOs.Label;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// DalvaVel carrier that buys and voids labels through DalvaVel
    /// </summary>
    public abstract class DalvaVelShipmentTypeBase : ShipmentServiceBase
    {
        protected readonly DalvaVelClient WebClient;

        private readonly Func<ShipmentEntity, Label, ShipmentLabel> dalvaVelLabelFactory;
        protected IDalvaVelRequestBuilder RequestBuilder;
        protected ILog Log;

        /// <summary>
        /// Gets the api log source.
        /// </summary>
        public abstract ApiLogSource LogSource { get; }

        /// <summary>
        /// Gets the code for the registered type.
        /// </summary>
        public abstract ShipmentTypeCode ShipmentCode { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        protected DalvaVelShipmentTypeBase(DalvaVelClient webClient,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilderFactory,
            Func<ShipmentEntity, Label, ShipmentLabel> dalvaVelLabelFactory,
            Func<Type, ILog> logFactory)
        {
            WebClient = webClient;
            // ShipmentCode is abstract and is read while the base constructor runs, before the
            // derived constructor. It must return a value that does not depend on fields the
            // derived class sets.
            RequestBuilder = requestBuilderFactory[ShipmentCode];
            this.dalvaVelLabelFactory = dalvaVelLabelFactory;
            Log = logFactory(typeof(DalvaVelShipmentTypeBase));
        }

        /// <summary>
        /// Gets the label data for the shipment
        /// </summary>
        public virtual async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            var result = new ServiceResult<ShipmentLabel>("Label creation");

            // The lambda delays building the request until ProcessLabelAsync's try block runs it.
            // Because of this, exceptions from the request builder are translated as well.
            return await ProcessLabelAsync(
                shipment,
                () => WebClient.PurchaseLabel(RequestBuilder.BuildPurchaseRequest(shipment), LogSource, result),
                result);
        }

        /// <summary>
        /// Shared Create Label functionality
        /// </summary>
        protected async Task<ServiceResult<ShipmentLabel>> ProcessLabelAsync(ShipmentEntity shipmentEntity, Func<Task<Label>> createLabelFunction, ServiceResult<ShipmentLabel> result)
        {
            try
            {
                Label label = await createLabelFunction().ConfigureAwait(false);
                result.SetValue(dalvaVelLabelFactory(shipmentEntity, label));
                return result;
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                // GetBaseException unwraps nested exceptions, such as an AggregateException, so
                // the carrier's own message gets translated. The operation name is used as the
                // account part of the expected prefix.
                throw new ShippingException(TranslateErrorMessage(ex.GetBaseException(), GetOperationName(shipmentEntity)));
            }
        }

        /// <summary>
        /// Void existing label(s) for given shipment
        /// </summary>
        public virtual void VoidLabel(ShipmentEntity shipmentEntity)
        {
            try
            {
                // Calling Result blocks the caller and wraps failures in an AggregateException,
                // which is why the filter checks the base exception. Any error other than a
                // DalvaVelException reaches the caller still wrapped.
                _ = Task.Run(async () => await WebClient.VoidLabel(GetLabelId(shipmentEntity), LogSource).ConfigureAwait(false)).Result;
            }
            catch (Exception ex) when (ex.GetBaseException().GetType() == typeof(DalvaVelException))
            {
                Log.Error(ex.GetBaseException());
            }
        }

        /// <summary>
        /// Get a readable error message from the given exception
        /// </summary>
        protected string TranslateErrorMessage(Exception ex, string account)
        {
            string message = ex.Message;
            string dalvaVelCarrierDescription = EnumDescriptions.GetDescription(ShipmentCode);

            // For example, with account "Ship" and description "X", the exact message
            // "Error_Ship_X_:" has no detail, so it becomes "Error_X_: Server Error".
            if (message.Equals($"Error_{account}_{dalvaVelCarrierDescription}_:", StringComparison.InvariantCultureIgnoreCase))
            {
                return $"Error_{dalvaVelCarrierDescription}_: Server Error";
            }
            if (message.StartsWith($"Error_{account}_{dalvaVelCarrierDescription}_:", StringComparison.InvariantCultureIgnoreCase))
            {
                // For example, "Error_Ship_X_: Address invalid" becomes "Address invalid".
                return message.Replace($"Error_{account}_{dalvaVelCarrierDescription}_: ", string.Empty).Trim();
            }
            if (message.StartsWith("Error_:"))
            {
                string errorStripped = message.Replace("Error_:", string.Empty);
                // For example, "Error_: 400. Bad address" becomes "Bad address". With no '.',
                // IndexOf returns -1, so the whole stripped text is kept and trimmed.
                return errorStripped.Substring(errorStripped.IndexOf('.') + 1).Trim();
            }

            // Messages that match none of the patterns are returned unchanged.
            return ex.Message;
        }

        /// <summary>
        /// Gets the value used to match carrier error messages
        /// </summary>
        protected abstract string GetOperationName(ShipmentEntity shipmentEntity);

        /// <summary>
        /// Gets the id of the label to void
        /// </summary>
        protected abstract string GetLabelId(ShipmentEntity shipmentEntity);
    }
}
