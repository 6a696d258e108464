using System;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores.Content;

namespace RenvaTia.Shipping.ShipSense.Population
{
    /// <summary>
    /// Class to populate/update ShipSense data in the background
    /// </summary>
    public class ShipSenseLoader : IDisposable
    {
        const string workingKey = "ShipSenseLoader_Working";

        private static readonly ILog log = LogManager.GetLogger(typeof(ShipSenseLoader));

        private static readonly object staticLockObject = new object();

        // Collaborators
        private IShipSensePopulator databaseHandler;
        private readonly ILockHandle progressReporter;

        //Backing field for the ResetPending property
        private bool resetPending;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="progressReporter">The progress reporter to use when doing pulls</param>
        /// <param name="shippingSettings">Shipping settings</param>
        public ShipSenseLoader(ILockHandle progressReporter, ShippingSettingsManager2 shippingSettings)
            : this(progressReporter, new ShipSensePopulator(new ShipSenseProvider()))
        {
            
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="progressReporter">The progress reporter to use when doing pulls</param>
        /// <param name="databaseHandler">The populator that supplies the orders and shipments to process</param>
        public ShipSenseLoader(ILockHandle progressReporter, IShipSensePopulator databaseHandler)
        {
            this.progressReporter = progressReporter;
            this.databaseHandler = databaseHandler;

            // Default the pending reset to false
            ResetPending = false;
        }

        /// <summary>
        /// Setting to indicate whether or not a reset should be done before populating
        /// </summary>
        public bool ResetPending
        {
            get { return resetPending; }
            set { resetPending = value; }
        }

        /// <summary>
        /// Reset the ShipSense data
        /// </summary>
        public void Reset()
        {
            databaseHandler.Reset();
        }

        /// <summary>
        /// Kick off a population in the background
        /// </summary>
        public static void RunInBackground()
        {
            ILockHandle progressReporter = new NamedLock("");

            StartInBackground(progressReporter, false);
        }

        /// <summary>
        /// Take care of kicking off the process in the background
        /// </summary>
        /// <param name="progressReporter"></param>
        /// <param name="forceShipSenseRecognize"></param>
        private static void StartInBackground(ILockHandle progressReporter, bool forceShipSenseRecognize)
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                    {
                        IShipSensePopulator databaseHandler = lifetimeScope.Resolve<IShipSensePopulator>();

                        using (ShipSenseLoader populator = new ShipSenseLoader(progressReporter, databaseHandler))
                        {
                            populator.ResetPending = forceShipSenseRecognize;
                            populator.Populate();
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Load shipsense data
        /// </summary>
        public void Populate()
        {
            lock (staticLockObject)
            {
                // Mark that a load has started
                if (databaseHandler.HasKey(workingKey))
                {
                    try
                    {
                        progressReporter.Start();

                        // progress percent finished
                        UpdateProgress(workingKey, 0);

                        // Check if we need to reset recognition
                        if (ResetPending)
                        {
                            databaseHandler.AdvanceShipment();
                        }

                        ProcessOrdersReadyForRecognition();

                        // progress percent finished
                        UpdateProgress(workingKey, 0);

                        PopulateShipSenseData();
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat(ex.Message, ex);
                    }
                    finally
                    {
                        // Mark that the load has finished
                        databaseHandler.AddKey(workingKey);

                        // Let the progress reporter know its complete so the GUI will show it as complete and go away
                        UpdateProgress(workingKey, 100);
                        progressReporter.Complete();
                    }
                }
                else
                {
                    log.DebugFormat(workingKey);
                }
            }
        }

        /// <summary>
        /// Process any orders that are ready for recognition
        /// </summary>
        void ProcessOrdersReadyForRecognition()
        {
            // Get a count of everything ahead of processing so we can keep track of the progress
            int totalOrders = databaseHandler.TotalCount;
            int processed = 0;

            using (ElapsedTimeLogger activity = new ElapsedTimeLogger(log, "ShipSenseLoader.ProcessOrdersReadyForRecognition"))
            {
                OrderEntity orderToMarkNeedReRecognition = databaseHandler.GetOrder();

                while (orderToMarkNeedReRecognition != null && !progressReporter.IsCancelRequested())
                {
                    OrderTotalCalculator.UpdateShipSenseHashKey(orderToMarkNeedReRecognition);

                    orderToMarkNeedReRecognition.ShipSenseRecognitionStatus = (int)ShipSenseRecognitionStatus.NotProcessed;

                    databaseHandler.SetOrder(orderToMarkNeedReRecognition);

                    processed++;

                    // Calculate percentage of work completed then update the progress reporter
                    UpdateProgress(progressReporter.GetStatusMessage(), (processed * 100) / totalOrders);
                    orderToMarkNeedReRecognition = databaseHandler.GetOrder();
                }
            }
        }

        /// <summary>
        /// Populate the ShipSense data
        /// </summary>
        void PopulateShipSenseData()
        {
            int processed = 0;
            int totalShipments = databaseHandler.ProcessedCount;

            using (ElapsedTimeLogger activity = new ElapsedTimeLogger(log, "ShipSenseLoader.PopulateShipSenseData"))
            {
                ShipmentEntity shipment = databaseHandler.GetShipment();

                while (shipment != null && !progressReporter.IsCancelRequested())
                {
                    OrderTotalCalculator.EnsureShipmentOrderLoaded(shipment);
                    OrderTotalCalculator.UpdateShipSenseHashKey(shipment.Order);

                    databaseHandler.SetShipment(shipment);

                    processed++;

                    // Calculate percentage of work completed then update the progress reporter
                    UpdateProgress(progressReporter.GetStatusMessage(), (processed * 100) / totalShipments);

                    shipment = databaseHandler.GetShipment();
                }
            }

            log.InfoFormat(workingKey, processed);
        }

        /// <summary>
        /// Update progress
        /// </summary>
        private void UpdateProgress(string detail, int progressPercentComplete)
        {
            // Check if process has been cancel, if so, change detail to canceled
            if (progressReporter.IsCancelRequested())
            {
                progressReporter.SetStatusMessage("Canceled");
                return;
            }

            // Update the progress bar
            progressReporter.SetPercentComplete(Math.Min(progressPercentComplete, 100));

            // Update the progress bar metadata, if need be
            progressReporter.SetStatusMessage(detail);
        }

        /// <summary>
        /// Dispose of the populator
        /// </summary>
        public void Dispose()
        {
            Dispose2(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose2(bool disposing)
        {
            if (disposing)
            {
                if (this.databaseHandler != null)
                {
                    databaseHandler.Dispose();
                    databaseHandler = null;
                }
            }
        }
    }
}
