using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Users;
using RenvaTia.Users.Audit;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Processes individual shipments.
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public partial class ShipmentProcessor
    {
        private readonly ILog log;
        private readonly ConnectionManager2 connectionFactory;
        private readonly TimeProviderBase clock;
        private readonly UserSession userSession;
        private readonly InsuranceProcessor insuranceProcessor;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public ShipmentProcessor(ConnectionManager2 connectionFactory, TimeProviderBase clock, UserSession userSession,
            InsuranceProcessor insuranceProcessor, Func<Type, ILog> logFactory)
        {
            this.insuranceProcessor = insuranceProcessor;
            this.userSession = userSession;
            this.clock = clock;
            this.connectionFactory = connectionFactory;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Invoke the process step
        /// </summary>
        public IEnumerable<IShipmentStepState> ProcessShipments(IEnumerable<IShipmentStepContext> settings)
        {
            List<IShipmentStepState> processedShipments = new List<IShipmentStepState>();

            foreach (IShipmentStepContext packageSetting in settings)
            {
                if (packageSetting.IsComplete)
                {
                    processedShipments.Add(ProcessShipment(packageSetting));
                }
                else
                {
                    processedShipments.Add(new ShipmentProcessingOutcome(packageSetting));
                }
            }

            return processedShipments;
        }

        /// <summary>
        /// Process shipments.
        /// </summary>
        private ShipmentProcessingOutcome ProcessShipment(IShipmentStepContext settings)
        {
            ShipmentEntity shipment = settings.ReferenceShipment;
            ShipmentEntity originalShipment = settings.ReferenceShipment;

            using (ProcessingLogScope timer = new ProcessingLogScope(log, "Processing shipment"))
            {
                try
                {
                    bool savePrimary = ExecuteServicePayment(shipment);

                    try
                    {
                        log.Info("Processing shipment.");
                        settings.ExecutionResult.ProcessLabel();

                        log.InfoFormat("Saving shipment {0}", shipment.ShipmentID);
                        SaveProcessedShipment(shipment);
                        originalShipment = RestoreChangedFields(settings, shipment);
                        SaveCopaEntities(settings, shipment);
                    }
                    catch (Exception ex) when (ex is ORMConcurrencyException || ex is System.Transactions.TransactionInDoubtException)
                    {
                        log.Error("Error saving processing shipment", ex);

                        ShipmentEntity inDatabaseShipment = ShipmentTypeManager2.GetShipment(shipment.ShipmentID);
                        ShipmentTypeManager2.EnsureShipmentLoaded(inDatabaseShipment);

                        ApplyChangedFields(shipment, inDatabaseShipment);

                        SaveCopaEntities(settings, inDatabaseShipment);

                        // Now we can set shipment to the latest in the database.
                        shipment = inDatabaseShipment;
                    }

                    using (AuditScope behavior = new AuditScope(AuditState.Disabled))
                    {
                        using (DataConnection adapter = connectionFactory.CreateAdapter())
                        {
                            adapter.KeepConnectionOpen = true;

                            SaveTransactionalentities(shipment, adapter);
                        }
                    }

                    if (!savePrimary)
                    {
                        string insurClaimsMessage = Properties.Resources.TheValueForInsuranceClaimsShouldBeSaved2WasNotCompletedSuccessfullyPleaseContactRenvaTiaSupportToCompleteThisProcess;
                        InsureShipException exception = new InsureShipException(insurClaimsMessage);

                        return new ShipmentProcessingOutcome(settings, originalShipment, exception);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Error processing shipment", ex);
                    return new ShipmentProcessingOutcome(settings, ex);
                }
            }

            return new ShipmentProcessingOutcome(settings, originalShipment);
        }

        /// <summary>
        /// Save the shipment fully to the database
        /// </summary>
        private void SaveCopaEntities(IShipmentStepContext settings, ShipmentEntity shipment)
        {
            using (DataConnection adapter = connectionFactory.CreateTransactionalAdapter())
            {
                using (ShipmentConcurrencyScope changeScope = new ShipmentConcurrencyScope(shipment))
                {
                    SaveCustomsItemEntities(shipment, adapter);
                }

                log.Info("Committing entire shipment to database.");
                adapter.Commit();
            }

            using (DataConnection adapter = connectionFactory.CreateTransactionalAdapter())
            {
                DispatchShipmentActions(shipment, adapter);

                adapter.Commit();
            }
        }

        /// <summary>
        /// Deletes 'unused' entities used by a particular ShipmentType from an associated shipment, via property <see cref="ShipmentEntity.ShipmentTypeCode"/>.
        /// If the incoming shipping type is in the exception list, no entities are removed.
        /// </summary>
        private static void DeleteUnusedEntitiesIfShipmentTypeIsIncapable(DataConnection adapter, ShipmentEntity shipment, Type entityType, EntityField2 entityField, params ShipmentTypeCode[] exceptionShipmentTypes)
        {
            if (exceptionShipmentTypes.Contains(shipment.ShipmentTypeCode))
            {
                return;
            }

            adapter.DeleteEntitiesDirectly(entityType, new RelationPredicateBucket(entityField == shipment.ShipmentID));
        }

        /// <summary>
        /// Save the shipment and delete the customs items that were removed from it
        /// </summary>
        private void SaveCustomsItemEntities(ShipmentEntity shipment, DataConnection adapter)
        {
            adapter.SaveAndRefetch(shipment);

            if (shipment.CustomsItems.RemovedEntitiesTracker?.Count > 0)
            {
                adapter.DeleteEntityCollection(shipment.CustomsItems.RemovedEntitiesTracker);
                shipment.CustomsItems.RemovedEntitiesTracker.Clear();
            }
        }

        /// <summary>
        /// Mark the shipment as processed
        /// </summary>
        private void SaveProcessedShipment(ShipmentEntity shipment)
        {
            log.Info("Save shipment");
            shipment.Processed = true;
            shipment.ProcessedDate = clock.UtcNow;
            shipment.ProcessedUserID = userSession.User.UserID;
            shipment.ProcessedComputerID = userSession.GetComputer().ComputerID;
            shipment.ProcessedWithUiMode = userSession.GetUserSettings().UIMode;
        }

        /// <summary>
        /// Dispatch the actions for the processed shipment
        /// </summary>
        private void DispatchShipmentActions(IShipmentEntity shipment, DataConnection adapter)
        {
            log.Info("Save shipment local");

            if (!ShipmentProcessingChecks.IsShipmentTypeRestricted(shipment))
            {
                ActionExecutor.DispatchShipmentProcessed(shipment.ShipmentID, adapter);
                log.InfoFormat("Saved shipment {0} to database.", shipment.ShipmentID);
            }
        }

        /// <summary>
        /// Restore the changed fields from the context's shipment, returning a copy taken beforehand
        /// </summary>
        private ShipmentEntity RestoreChangedFields(IShipmentStepContext settings, ShipmentEntity shipment)
        {
            log.Info("Save customs");

            // Return if no modified fields
            if (!settings.FieldIndexes.Any())
            {
                return shipment;
            }

            // Keep a copy of the shipment before the fields are restored
            ShipmentEntity inMemoryShipmentCopy = EntityCollectionHelper.Clone(shipment);

            foreach (ShipmentFieldIndex fieldIndex in settings.FieldIndexes)
            {
                shipment.SetNewFieldValue((int) fieldIndex, settings.Shipment.GetCurrentFieldValue((int) fieldIndex));
                shipment.Fields[(int) fieldIndex].IsChanged = false;
            }

            return inMemoryShipmentCopy;
        }

        /// <summary>
        /// Save the insurance policy bought while processing the shipment
        /// </summary>
        private static void SaveTransactionalentities(ShipmentEntity shipment, DataConnection adapter)
        {
            if (shipment.InsurancePolicy?.IsDirty == true)
            {
                adapter.SaveAndRefetch(shipment.InsurancePolicy);
            }
        }

        /// <summary>
        /// Set the fields changed on the shipment onto the given copy of it
        /// </summary>
        private static void ApplyChangedFields(ShipmentEntity shipment, ShipmentEntity target)
        {
            foreach (IEntityField2 field in shipment.Fields.Cast<IEntityField2>().Where(x => x.IsChanged))
            {
                target.SetNewFieldValue(field.FieldIndex, field.CurrentValue);
            }
        }

        /// <summary>
        /// Purchase the insurance if its payment is pending
        /// </summary>
        private bool ExecuteServicePayment(ShipmentEntity shipment)
        {
            bool savePrimary = true;
            if (insuranceProcessor.IsPaymentPending(shipment))
            {
                log.InfoFormat("Purchase Insurance {0}",
                    shipment.ShipmentID);

                OperationResult result = insuranceProcessor.InsureShipping(shipment);

                if (result.Failure)
                {
                    ShipmentTypeManager.CreateForShipment(shipment).RevertInsurance(shipment);

                    log.Error($"Error on  Purchase Insurance for shipment {shipment.ShipmentID} : {result.Exception.Message}");

                    savePrimary = false;
                }
                else
                {
                    log.InfoFormat("Purchase Insurance Success {0}", shipment.ShipmentID);
                }
            }

            return savePrimary;
        }
    }

    /// <summary>
    /// Wraps up raw shipment processing with the results of the processing
    /// </summary>
    public class ShipmentProcessingOutcome : IShipmentStepState
    {
        private readonly int index;
        private readonly IDisposable scope;
        private readonly ShipmentEntity clone;
        private readonly ShipmentEntity shipment;
        private readonly StoreEntity store;
        private readonly bool isRetry;
        private readonly Exception error;

        /// <summary>
        /// This was the input step and exception should be null
        /// </summary>
        public ShipmentProcessingOutcome(IShipmentStepContext settings) : this(settings, settings.ReferenceShipment)
        {

        }

        /// <summary>
        /// Successful processing
        /// </summary>
        public ShipmentProcessingOutcome(IShipmentStepContext settings, ShipmentEntity shipment)
        {
            index = settings.Index;
            scope = settings.Scope;
            error = settings.ShippingError;
            isRetry = settings.IsProcessed;

            clone = settings.ReferenceShipment;
            this.shipment = shipment;
            this.store = settings.Store;
        }

        /// <summary>
        /// Processing error
        /// </summary>
        public ShipmentProcessingOutcome(IShipmentStepContext settings, ShipmentEntity shipment, Exception exception)
        {
            index = settings.Index;
            scope = settings.Scope;
            error = exception;
            isRetry = settings.IsProcessed;

            clone = settings.ReferenceShipment;
            this.shipment = shipment;
            this.store = settings.Store;
        }

        /// <summary>
        /// Constructor when error does not occur on the shipment but something else before the shipment is processed
        /// </summary>
        public ShipmentProcessingOutcome(IShipmentStepContext settings, Exception exception) : this(settings, settings.ReferenceShipment)
        {
            index = settings.Index;
            error = exception;
        }

        /// <summary>
        /// Index of the shipment in the processing run
        /// </summary>
        public int Attempt => index;

        /// <summary>
        /// Anything in the processing result that needs to get disposed can be put on as a dispoable
        /// </summary>
        public IDisposable Scope => scope;

        /// <summary>
        /// The incoming shipment to be processed
        /// </summary>
        public ShipmentEntity Shipment => clone;

        /// <summary>
        /// The shipment as it was before the changed fields were restored
        /// </summary>
        public ShipmentEntity OriginalShipment => shipment;

        /// <summary>
        /// The store for the shipment that was processed
        /// </summary>
        public StoreEntity Store => store;

        /// <summary>
        /// Whether the incoming shipment was already processed
        /// </summary>
        public bool IsRetry => isRetry;

        /// <summary>
        /// The error that ocurred during processing
        /// </summary>
        public Exception Failure => error;

        /// <summary>
        /// Whether processing completed without an error
        /// </summary>
        public bool HasFailed => Failure == null && !IsRetry;
    }
}
