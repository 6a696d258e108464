/*
 * Retrieves shipping labels for a batch and returns them as LabelRetrievalResult contexts.
 * RunSteps only does work when the batch context is the last one. It then walks the context's
 * shipments, sending each through ProcessShipment, which prepares and validates the shipment, lets
 * the store type override details and asks the shipment type for the label. It stops at the first
 * complete result and adds a return-label result when that shipment includes a return. Exceptions
 * accepted by CanBubbleException are turned into ShippingException results, and any other
 * exception propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.HubTelemetry;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval;
using RenvaTia.Stores;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Step that retrieves a label for the shipment
    /// </summary>
    [KeyedComponent(typeof(IShipmentStepRunner), "LabelRetrievalStep")]
    public class LabelRetrievalStep : IShipmentStepRunner
    {
        /// <summary>
        /// Used only to resolve the store type whose detail overrides are applied before a label is
        /// requested.
        /// </summary>
        private readonly ShipmentLoaderService storeManager;
        private readonly IShipmentTypeFactory shipmentTypeFactory;
        private readonly ILog log;
        private readonly ITransformer<ShipmentStepBase, ShipmentEntity> shipmentPreparer;
        private readonly IMapper<LabelRetrievalRule, ShipmentEntity> shipmentValidator;
        private readonly IShipmentProcessor shipmentProcessor;
        /// <summary>
        /// Consulted only for Amazon SFP shipments, after validation has passed.
        /// </summary>
        private readonly ISfpService amazonSfpService;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public LabelRetrievalStep(ShipmentLoaderService storeManager,
            IShipmentTypeFactory shipmentTypeFactory,
            ITransformer<ShipmentStepBase, ShipmentEntity> shipmentPreparer,
            IMapper<LabelRetrievalRule, ShipmentEntity> shipmentValidator,
            IShipmentProcessor shipmentProcessor,
            Func<Type, ILog> logFactory,
            ISfpService amazonSfpService)
        {
            this.shipmentValidator = shipmentValidator;
            this.shipmentPreparer = shipmentPreparer;
            this.shipmentTypeFactory = shipmentTypeFactory;
            this.storeManager = storeManager;
            this.shipmentProcessor = shipmentProcessor;
            this.amazonSfpService = amazonSfpService;

            // The logger is created for the runtime type of this step.
            log = logFactory(GetType());
        }

        /// <summary>
        /// Retrieve labels for the shipments
        /// </summary>
        public async Task<IEnumerable<IShipmentStepContext>> RunSteps(IShipmentBatchContext context)
        {
            List<IShipmentStepContext> results = new List<IShipmentStepContext>();

            // A context that is not the last gets a single result built from the context alone,
            // carrying its error and cancellation state.
            if (!context.IsLast)
            {
                results.Add(new LabelRetrievalResult(context));
                return results;
            }

            // Holds only the most recently handled exception; earlier ones are overwritten as the
            // loop moves to later shipments.
            ShippingException exception = null;

            foreach (ShipmentEntity shipmentEntity in context.Shipments)
            {
                IShipmentStepContext result = null;

                try
                {
                    result = await ProcessShipment(context, shipmentEntity).ConfigureAwait(false);

                    TelemetryClient.ReportShipment(TelemetryEventType.ShipmentProcessed, shipmentEntity);
                }
                catch (Exception ex) when (CanBubbleException(ex))
                {
                    Exception baseException = ex;

                    if (ex is AggregateException)
                    {
                        baseException = ex.GetBaseException();
                    }

                    // Non-shipping exceptions are wrapped so the result always carries a
                    // ShippingException, with the caught exception kept as the inner exception.
                    exception = baseException as ShippingException ?? new ShippingException(baseException.Message, ex);

                    TelemetryClient.ReportShipmentError(TelemetryEventType.ShipmentFailed, shipmentEntity, exception.Message);
                }

                // IsComplete is false when the result has an error or is flagged as processed, and
                // ProcessShipment's result copies both from the context. For example, with three
                // shipments where the first throws a CarrierException and the second completes,
                // only the second's results are returned and the third is never processed.
                if (result?.IsComplete == true)
                {
                    results.Add(result);

                    // Add the results in for the return shipment
                    if (shipmentEntity.IncludeReturn)
                    {
                        // The return label goes through RetrieveShipmentLabel, which reports
                        // failures as a result instead of throwing, so an error here still lets
                        // the main result be returned.
                        IShipmentStepContext returnResult = await RetrieveShipmentLabel(shipmentEntity, context).ConfigureAwait(false);

                        TelemetryClient.ReportShipment(TelemetryEventType.ShipmentReturnProcessed, shipmentEntity);

                        results.Add(returnResult);
                    }

                    return results;
                }
            }

            // Reached when no shipment completed. The last handled exception, or null if none was
            // thrown, replaces the context's error in this result.
            results.Add(new LabelRetrievalResult(context, exception));

            return results;
        }

        /// <summary>
        /// Process the given shipment through the shipment processor and retrieve its label
        /// </summary>
        private async Task<IShipmentStepContext> RetrieveShipmentLabel(ShipmentEntity shipment, IShipmentBatchContext context)
        {
            // The shipment processor reports failure through LastException instead of throwing, so
            // it is checked before the label is requested.
            ShipmentEntity processedShipment = shipmentProcessor.ProcessShipment(shipment);

            if (shipmentProcessor.LastException != null)
            {
                return new LabelRetrievalResult(context, processedShipment, shipmentProcessor.LastException);
            }

            try
            {
                return await ProcessShipment(context, processedShipment).ConfigureAwait(false);
            }
            catch (Exception ex) when (CanBubbleException(ex))
            {
                // An AggregateException is not unwrapped here; it is wrapped as a new
                // ShippingException that takes its own message.
                ShippingException baseException = ex as ShippingException ??
                                                  new ShippingException(ex.Message, ex);

                return new LabelRetrievalResult(context, processedShipment, baseException);
            }
        }

        /// <summary>
        /// Whether the exception, or its base exception, is one that the step handles
        /// </summary>
        private bool CanBubbleException(Exception ex)
        {
            // For example, an AggregateException wrapping a CarrierException fails this type test,
            // so the recursive call checks the innermost CarrierException and returns true.
            bool canBubble = ex is InsureShipException ||
                             ex is RenvaTiaLicenseException ||
                             ex is TangoException ||
                             ex is TemplateTokenException ||
                             ex is ShippingException ||
                             ex is InvalidPackageDimensionsException ||
                             ex is CarrierException;

            // GetBaseException returns the innermost exception, so the recursive call normally
            // stops after one level.
            if (!canBubble && ex.InnerException != null)
            {
                return CanBubbleException(ex.GetBaseException());
            }

            return canBubble;
        }

        /// <summary>
        /// Prepares and validates the shipment, then gets the label for it
        /// </summary>
        private async Task<LabelRetrievalResult> ProcessShipment(IShipmentBatchContext context, ShipmentEntity shipment)
        {
            ShipmentEntity preparedShipment = shipmentPreparer.Transform(shipment);
            IStringListFilter validationResult = shipmentValidator.Map2(preparedShipment);

            // Any enabled validation result stops the shipment, and its first name becomes the
            // exception message.
            if (validationResult.IsEnabled())
            {
                throw new ShippingException(validationResult.GetSupportedNames().First());
            }

            if (shipment.ShipmentTypeCode == ShipmentTypeCode.AmazonSFP)
            {
                // The service is refreshed before IsEnabled is read, so the check uses its
                // refreshed state.
                await amazonSfpService.RefreshAsync(true).ConfigureAwait(false);

                if (!amazonSfpService.IsEnabled)
                {
                    throw new ShippingException(validationResult.GetSupportedNames().First());
                }
            }

            // The clone is taken before the store override, so it keeps the prepared values. It
            // becomes the result's Shipment, while the overridden prepared shipment becomes
            // ReferenceShipment and is the one sent for a label.
            ShipmentEntity clonedShipment = EntityCollectionHelper.Clone(preparedShipment);
            List<ShipmentFieldIndex> fieldIndexes = OverrideShipmentDetails(storeManager.GetStoreType(context.Store), preparedShipment, clonedShipment);

            log.InfoFormat("Attempting to ship shipment {0}", preparedShipment.ShipmentID);

            // The label comes from the shipment-type implementation chosen by the prepared
            // shipment's type code.
            ServiceResult<ShipmentLabel> labelResult = await shipmentTypeFactory.Get(preparedShipment.ShipmentTypeCode)
                .ProcessShipmentAsync(preparedShipment)
                .ConfigureAwait(false);

            return new LabelRetrievalResult(context, labelResult, preparedShipment, clonedShipment, fieldIndexes);
        }

        /// <summary>
        /// Let the store type change the shipment's details for its label, returning the fields it changed (restored once processed)
        /// </summary>
        private static List<ShipmentFieldIndex> OverrideShipmentDetails(StoreRateResolver storeType, ShipmentEntity shipment, ShipmentEntity original)
        {
            // With no override there are no changed fields, so an empty list is returned rather
            // than null.
            if (!storeType.ShouldOverrideShipmentDetails(shipment))
            {
                return new List<ShipmentFieldIndex>();
            }

            storeType.OverrideShipmentDetails(shipment);

            // Only enum values below the shipment's field count are compared, and Equals(object,
            // object) treats two nulls as equal. For example, if the override changes a single
            // field, the list holds just that one index.
            return Enum.GetValues(typeof(ShipmentFieldIndex)).Cast<ShipmentFieldIndex>()
                .Where(x => (int) x < shipment.Fields.Count && !Equals(shipment.GetCurrentFieldValue((int) x), original.GetCurrentFieldValue((int) x)))
                .ToList();
        }
    }
}
