using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Exception class for handling exceptions received during FedEx carrier operations
    /// </summary>
    [Serializable]
    public class FedExApiCarrierException : CarrierException
    {
        /// <summary>
        /// Notification code that is skipped when more than one notification is returned
        /// </summary>
        private const string IgnoredNotificationCode = "NOTIFICATION_CODE_PLACEHOLDER";

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.Notification[] notifications) :
            base(GenerateExceptionMessage(GenerateExceptionMessages(notifications.Select(n => new KeyValuePair<string, string>(n.Code, n.Message)))))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.Notification[] notifications) :
            base(GenerateExceptionMessage(notifications.Select(n => n.Message ?? n.Code)))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.Track.Notification[] notifications) :
            base(GenerateExceptionMessage(notifications.Select(n => n.Message ?? n.Code)))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement.Notification[] notifications) :
            base(GenerateExceptionMessage(notifications.Select(n => n.Message ?? n.Code)))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.Notification[] notifications) :
            base(GenerateExceptionMessage(notifications.Select(n => n.Message ?? n.Code)))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.Close.Notification[] notifications) :
            base(GenerateExceptionMessage(notifications.Select(n => n.Message ?? n.Code)))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate.Notification[] notifications) :
           base(GenerateExceptionMessage(GenerateExceptionMessages(notifications.Select(n => new KeyValuePair<string, string>(n.Code, n.Message)))))
        { }

        public FedExApiCarrierException(RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument.Notification[] notifications) :
           base(GenerateExceptionMessage(GenerateExceptionMessages(notifications.Select(n => new KeyValuePair<string, string>(n.Code, n.Message)))))
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="FedExApiCarrierException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected FedExApiCarrierException(SerializationInfo info, StreamingContext context) :
            base(info, context) { }

        /// <summary>
        /// Generates the exception message.
        /// </summary>
        private static IEnumerable<string> GenerateExceptionMessages(IEnumerable<KeyValuePair<string, string>> errors)
        {
            if (errors.Count() > 1)
            {
                return errors.Where(m => m.Key != IgnoredNotificationCode).Take(1).Select(m => m.Value ?? m.Key);
            }

            return errors.Select(m => m.Value ?? m.Key);
        }

        private static string GenerateExceptionMessage(IEnumerable<string> errors)
        {
            StringBuilder errorDetail = new StringBuilder();

            errorDetail.AppendFormat("{0}Could not submit this shipment to FedEx. The FedEx server says:", errors.Count() > 1 ? "Multiple problems were found." : "");

            foreach (string error in errors)
            {
                if (errorDetail.Length > 0)
                {
                    errorDetail.AppendLine();
                }

                // FedEx has some nasty messages, so clean them up using replace and regex
                errorDetail.Append(") " + CleanFedExError(error));
            }

            return errorDetail.ToString();
        }

        /// <summary>
        /// Internal method that cleans up FedEx's poorly formatted error
        /// messages. Turns the message from:
        ///     "Failed SetVersionCapture : I/O error to 127.0.0.1:9001:  (280 Request timed out) - Class:com.fedex.ship.unison.server.exception.UnisonSystemException - Method:begin - Message:Exception occurred committing XML transaction   ==>Context :: Kindly check input data Previous section is data which caused exception.[Transaction handle = 2149006064]++CSP_CSSOrderID=300 978&Service=SURPOSTALLRATEV4&Action=SetVersionCapture&DATA++End of input data. Previous section contains data which caused the exception.==>Thread :: ExecuteXmlInThread-1Jan 3, 2011 11:30:14 AM displayExceptionMessage SEVERE : ++**Exception occured while capturing versions**++Jan 3, 2011 11:30:14 AM run SEVERE: Failed SetVersionCapture : I/O error to 127.0.0.1:9001:  (280 Request timed out)"
        ///
        /// into:
        ///     "Request timed out"
        /// </summary>
        private static string CleanFedExError(string errorMessage)
        {
            // Replace the out-of-order curly quotes FedEx sometimes sends
            errorMessage = errorMessage.Replace("\u0093", "\u201C");
            errorMessage = errorMessage.Replace("\u0094", "\u201D");

            // Trim any whitespace
            errorMessage = errorMessage.Trim();

            // Make sure the last character is a period, so it looks like a real sentence
            if (!errorMessage.EndsWith("."))
            {
                errorMessage += ".";
            }

            // Remove the crap about Method, etc by taking everything after the LAST period
            Match finalSentenceMatch = Regex.Match(errorMessage, @"(([^\.])|\.[0-9])*((\.\s)|(\.$))");
            if (finalSentenceMatch.Success)
            {
                errorMessage = errorMessage.Substring(finalSentenceMatch.Index + finalSentenceMatch.Length - 1);
            }

            // Do the quotes again, in case they were set off by a space
            errorMessage = errorMessage.Replace("\u0093", "\u201C");
            errorMessage = errorMessage.Replace("\u0094", "\u201D");

            return errorMessage;
        }
    }
}
