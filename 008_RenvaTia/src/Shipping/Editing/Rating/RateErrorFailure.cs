using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The footnote a rate group shows when its carrier could not rate (all or some of) the shipment
    /// </summary>
    public class RateErrorFailure : FootnoteFactory
    {
        /// <summary>
        /// The carrier's error message
        /// </summary>
        public RateErrorFailure(ShipmentTypeCode shipmentTypeCode, string message)
        {
            ShipmentTypeCode = shipmentTypeCode;
            Message = message;
        }

        /// <summary>
        /// The error rating failed with
        /// </summary>
        public RateErrorFailure(ShipmentTypeCode shipmentTypeCode, Exception exception)
            : this(shipmentTypeCode, exception.Message)
        {
            Exception = exception;
        }

        /// <summary>
        /// The shipment type whose rating failed
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// What went wrong
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// The error rating failed with, if it failed with one
        /// </summary>
        public Exception Exception { get; }

        /// <summary>
        /// Best Rate shows the errors of the carriers it asked
        /// </summary>
        public bool AllowedForBestRate => true;

        /// <summary>
        /// A line with the message
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            RatingEditorBase footnote = new RatingEditorBase { AutoSize = true };
            footnote.Controls.Add(new Label { Text = Message, AutoSize = true, ForeColor = Color.Red });
            return footnote;
        }
    }
}
