using Autofac;
using Common.Logging;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.SwitchAndSave;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// Telemetry client for sending telemetry to the Hub
    /// </summary>
    public class TelemetryClient
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SwitchAndSaveClient));
        private static readonly object lockObject = new object();

        /// <summary>
        /// Class for sending exceptions
        /// </summary>
        class ExceptionDetails
        {
            public Exception Exception { get; set; }

            public Dictionary<string, string> Connection { get; set; }
        }

        private static TelemetryFileLog currentTelemetrySender;

        /// <summary>
        /// Close the current telemetry log, if any
        /// </summary>
        public static void CloseCurrentLog()
        {
            TelemetryFileLog sender;
            lock (lockObject)
            {
                sender = currentTelemetrySender;
                currentTelemetrySender = null;
            }

            sender?.Close2();
        }

        /// <summary>
        /// Add Switch and Save telemetry to the pipeline
        /// </summary>
        internal static void ReportSwitchAndSave(TelemetryEventType eventType, ShipmentEntity shipment, SwitchAndSaveQuote offer)
        {
            TelemetryDetails data = new TelemetryDetails(shipment)
            {
                Carrier = offer.GetShipmentType().ToString(),
                OfferCarrier = offer.GetDefaultShipmentType().ToString(),
                Service = offer.GetOriginalServiceCode(),
                OfferService = offer.GetMappedServiceCode(),
                OriginalPrice = offer.GetOriginalRate(),
                OfferPrice = offer.GetRateTotal(),
                Savings = offer.GetSavings()
            };

            AddData(eventType, data);  
        }

        /// <summary>
        /// Add simple telemetry to the pipeline
        /// </summary>
        public static void ReportShipment(TelemetryEventType eventType, ShipmentEntity shipment)
        {
            TelemetryDetails data = new TelemetryDetails(shipment);

            AddData(eventType, data);
        }

        /// <summary>
        /// Add error telemetry to the pipeline
        /// </summary>
        public static void ReportShipmentError(TelemetryEventType eventType, ShipmentEntity shipment, string errorMessage)
        {
            TelemetryDetails data = new TelemetryDetails(shipment)
            {
                ErrorMessage = errorMessage
            };

            AddData(eventType, data);
        }
        
        /// <summary>
        /// Add data to the pipeline
        /// </summary>
        private static void AddData(TelemetryEventType eventTYpe, object data)
        {
            try
            {
                lock (lockObject)
                {
                    if (currentTelemetrySender == null)
                    {
                        currentTelemetrySender = TelemetryFileLog.CreateNew();
                    }

                    currentTelemetrySender.WriteEvent(eventTYpe, data);
                }
            }
            catch (Exception ex)
            {
                log.Error("", ex);
            }
        }

        /// <summary>
        /// Submit the pending telemetry logs to the server
        /// </summary>
        public static async Task SubmitPendingAsync(CancellationToken cancellationToken)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                List<TelemetryFileLog> senders = TelemetryFileLog.LoadPending();

                // Close the current log. It will still get posted, it just means nothing more gets written to it.
                CloseCurrentLog();

                SwitchAndSaveClient offerService = lifetimeScope.Resolve<SwitchAndSaveClient>();

                foreach (TelemetryFileLog telemetrySender in senders)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    byte[] data = await telemetrySender.ReadBytesAsync();

                    if (data == null)
                    {
                        continue;
                    }

                    if (data.Length == 0 || await offerService.UploadBytesAsync(data, cancellationToken) || telemetrySender.GetLastWriteTime() <= DateTime.Now.AddDays(-7))
                    {
                        // Remove any files that are empty, made it to the server or are older than 7 days.
                        telemetrySender.CloseAndDelete();
                    }
                }
            }
        }

        /// <summary>
        /// Add the metrics information to the event
        /// </summary>
        internal static void ReportMetrics(IDictionary<string, string> connection)
        {
            TelemetryReporter.TrackEventWithProperties(connection);
            AddData(TelemetryEventType.StartRenvaTia, connection);
        }

        /// <summary>
        /// Add an exception for telemetry
        /// </summary>
        internal static void ReportException(Exception ex, Dictionary<string, string> connection)
        {
            TelemetryReporter.TrackExceptionWithProperties(ex, connection);
            AddData(TelemetryEventType.Exception, new ExceptionDetails
            {
                Exception = ex,
                Connection = connection
            });
        }

        /// <summary>
        /// Adds processed shipment telemetry to the pipeline
        /// </summary>
        internal static void ReportShipmentProcessed(ShipmentEntity shipment, decimal insuredValue, bool packageInsured, bool declaredValue, bool pennyOne)
        {
            TelemetryDetails data = new TelemetryDetails(shipment)
            {
                ShipmentCost = shipment.ShipmentCost,
            };

            if (insuredValue > 0)
            {
                data.InsuredValue = insuredValue;
                
                if (pennyOne)
                {
                    data.PennyOne = true;
                }
                
                data.InsuranceProvider = ((InsuranceProvider) shipment.InsuranceProvider).ToString();
            }

            if (shipment.CustomsValue > 0)
            {
                data.CustomsValue = shipment.CustomsValue;
            }

            AddData(TelemetryEventType.ShipmentProcessed, data);
        }
    }
}
