/*
 * Turns each processed shipment's step state into a FinalShipment that carries its error message
 * and any insufficient-funds exceptions. For each state, the shipment's stored error is cleared
 * first. A failed state is then re-validated against the store license and recorded with
 * ShipSense, and the context scope is disposed. The resulting exception is mapped to a message
 * through shipmentDataService, which also records it for most exception types. Finally, the
 * repeatable carrier properties are refreshed, and a deleted shipment can supply a message if none
 * exists yet.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Shipping.ShipSense;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Creates the results of processing shipments
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class ShipmentProcessingService
    {
        private readonly ILog log;
        private readonly DialogHost shipmentDataService;
        private readonly ShipmentAdapterFactory shipmentTypeManager;
        private readonly CarrierAccountResolver carrierAccountResolver;
        private readonly IShipSenseService shipSenseUpdater;
        private readonly LicenseService licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public ShipmentProcessingService(ShipmentAdapterFactory shipmentTypeManager, CarrierAccountResolver carrierAccountResolver,
            DialogHost shipmentDataService, IShipSenseService shipSenseUpdater, LicenseService licenseService, Func<Type, ILog> logFactory)
        {
            this.shipSenseUpdater = shipSenseUpdater;
            this.carrierAccountResolver = carrierAccountResolver;
            this.shipmentTypeManager = shipmentTypeManager;
            this.shipmentDataService = shipmentDataService;
            this.licenseService = licenseService;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Creates shipment processing results from the outcome of the original processing results
        /// </summary>
        public IEnumerable<FinalShipment> ProcessShipments(IEnumerable<IShipmentStepState> shipmentProcessingResults)
        {
            // Results are built eagerly into a list, so every shipment's error is recorded once,
            // when this method is called, rather than on each enumeration.
            List<FinalShipment> results = new List<FinalShipment>();

            foreach (IShipmentStepState context in shipmentProcessingResults)
            {
                results.Add(CreateShipmentResult(context));
            }

            return results;
        }

        /// <summary>
        /// Creates the processing result for the attempt to process an individual shipment
        /// </summary>
        private FinalShipment CreateShipmentResult(IShipmentStepState context)
        {
            ShipmentEntity shipmentAdapter = context.Shipment;
            Exception exception = context.Failure;

            // Clearing the stored error first means a shipment that now succeeds keeps no error
            // from an earlier attempt.
            shipmentDataService.ClearError(shipmentAdapter.ShipmentID);

            // On failure, the context's own Failure is replaced by the validation outcome; if
            // validation passes, exception becomes null and no message is produced.
            if (context.HasFailed)
            {
                // Create the exception. This exception will only be used below to create the error message.
                exception = CreateShippingException(shipmentAdapter, context.OriginalShipment, context.Store);
            }

            // The scope is disposed before any error is recorded or properties are refreshed, and
            // only when the context carries one.
            context.Scope?.Dispose();

            // Only Usps shipments count as postal here; other postal carriers give false.
            bool isPostalShipment = shipmentAdapter.ShipmentTypeCode == ShipmentTypeCode.Usps;
            EndiciaInsufficientFundsException deprecatedPostal = null;
            UspsInsufficientFundsException deprecatedUsps = null;

            string processingErrorMessage = GetProcessingErrorMessage(exception, shipmentAdapter.ShipmentID, out deprecatedPostal, out deprecatedUsps);

            // Runs after the error message is computed, so a deletion found here only supplies a
            // message when processing produced none.
            processingErrorMessage = RefreshShipSenseProperties(shipmentAdapter, processingErrorMessage);

            return new ShipmentResult(context, isPostalShipment, processingErrorMessage, deprecatedPostal, deprecatedUsps);
        }

        /// <summary>
        /// Refresh the repeatable ShipSense properties that isn't refreshed by other refreshers
        /// </summary>
        private string RefreshShipSenseProperties(ShipmentEntity shipmentAdapter, string processingErrorMessage)
        {
            try
            {
                carrierAccountResolver.RefreshRepeatableProperties(shipmentAdapter);
            }
            catch (ObjectDeletedException ex)
            {
                // An existing message is kept, and the deletion is then swallowed without being
                // recorded.
                if (processingErrorMessage == null)
                {
                    processingErrorMessage = ShippingStrings.Resolve2("", 7);
                    shipmentDataService.RecordError(shipmentAdapter.ShipmentID, new ShippingException(processingErrorMessage, ex));
                }
            }

            return processingErrorMessage;
        }

        /// <summary>
        /// Gets the processing error message associated with the attempt
        /// </summary>
        private string GetProcessingErrorMessage(Exception exception, long shipmentID,
            out EndiciaInsufficientFundsException deprecatedPostal, out UspsInsufficientFundsException deprecatedUsps)
        {
            deprecatedPostal = null;
            deprecatedUsps = null;

            // Database conflicts are matched before ShippingException, so these three types always
            // get the detailed record with the extra resolved text.
            if (exception is ORMConcurrencyException || exception is ObjectDeletedException || exception is SqlForeignKeyException)
            {
                return shipmentDataService.RecordErrorDetails(shipmentID, exception, ShippingStrings.Resolve2("", 11));
            }

            if (exception is ShippingException)
            {
                // Both searches walk the same chain, so one ShippingException can yield both an
                // Endicia and a Usps insufficient-funds exception.
                deprecatedPostal = GetInnermostException<EndiciaInsufficientFundsException>(exception);
                deprecatedUsps = GetInnermostException<UspsInsufficientFundsException>(exception);

                return shipmentDataService.RecordError(shipmentID, exception);
            }

            if (exception is InsureShipException)
            {
                return shipmentDataService.RecordError(shipmentID, exception);
            }

            // A null exception falls through the type checks because `is` is false for null; it
            // yields no message and records nothing.
            if (exception == null)
            {
                return null;
            }

            // Other exception types give their message without being recorded through
            // shipmentDataService.
            return exception.Message;
        }

        /// <summary>
        /// Validate the processed shipment and update ShipSense
        /// </summary>
        private Exception CreateShippingException(ShipmentEntity processedShipment, ShipmentEntity originalShipment, StoreEntity originalStore)
        {
            Exception caughtException = null;

            try
            {
                // A validation exception is captured instead of thrown, so the ShipSense update
                // below still runs.
                ValidateShipment(processedShipment, originalShipment, originalStore);
            }
            catch (Exception ex)
            {
                caughtException = ex;
            }

            try
            {
                ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetailsFor(processedShipment);

                shipSenseUpdater.RecordShipment(shipmentType, processedShipment);
            }
            catch (Exception ex)
            {
                // ShipSense failures are only logged and never become the shipment's error.
                log.Error(ex);
            }

            return caughtException;
        }

        /// <summary>
        /// Checks that the shipment is allowed unless it is exempt
        /// </summary>
        private void ValidateShipment(ShipmentEntity shipment, ShipmentEntity originalShipment, StoreEntity store)
        {
            log.InfoFormat("ValidateShipment (shipment:{0})", shipment.ShipmentID);

            // Exempt shipments skip the license check completely.
            if (!ShipmentProcessingChecks.IsExempt(shipment))
            {
                // The rule is applied to the original shipment and its type code, not to the
                // processed copy.
                licenseService.GetStoreLicense(store).ApplyShipmentRule(originalShipment.ShipmentTypeCode, originalShipment);
            }
        }

        /// <summary>
        /// Get the first inner exception of the specified type
        /// </summary>
        private TException GetInnermostException<TException>(Exception ex) where TException : class
        {
            if (ex == null)
            {
                return null;
            }

            // Walks from the outer exception inward and returns the first match. For example, a
            // ShippingException wrapping a UspsInsufficientFundsException returns the wrapped one,
            // because the outer exception is not of that type. A chain with no match ends at a
            // null InnerException and returns null.
            return (ex as TException) ?? GetInnermostException<TException>(ex.InnerException);
        }
    }
}
