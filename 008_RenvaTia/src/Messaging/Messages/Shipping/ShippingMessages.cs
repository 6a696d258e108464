/*
 * Defines the shipping messages exchanged over the message bus, plus the ShipmentResult value that
 * ShipmentResultsMessage carries. Every message follows one pattern: the constructor stores the
 * sender and payload and draws a fresh Guid, typed Get methods return the payload, and the
 * IMessage members map MessageId to that Guid and Body to the sender. Collections are passed
 * through ToReadOnlyList at construction. RatesUpdatedMessage is the one that transforms its
 * input, unpacking a Result2<RateResult> into separate rate, flag and text values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Messaging.Messages.Shipping
{
    /// <summary>
    /// Shipping status message with no payload
    /// </summary>
    public struct ShippingStatusMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingStatusMessage(object sender)
        {
            this.sender = sender;
            // A new Guid per construction gives each published message its own id, even when the
            // sender and payload repeat.
            this.id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying two shipment related values
    /// </summary>
    public struct ShipmentRangeMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly long shipmentId;
        /// <summary>
        /// Holds the second constructor argument, which GetEndId returns.
        /// </summary>
        private readonly long shipmentTimestampTicks;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentRangeMessage(object sender, long shipmentId, long shipmentTimestampTicks)
        {
            this.sender = sender;
            this.shipmentId = shipmentId;
            this.shipmentTimestampTicks = shipmentTimestampTicks;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        /// <summary>
        /// Returns the first constructor argument, shipmentId.
        /// </summary>
        public long GetStartId() => shipmentId;

        /// <summary>
        /// Returns the second constructor argument, stored as shipmentTimestampTicks; for example,
        /// new ShipmentRangeMessage(s, 10, 25) gives GetStartId() == 10 and GetEndId() == 25.
        /// </summary>
        public long GetEndId() => shipmentTimestampTicks;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a shipment
    /// </summary>
    public struct ShipmentMessage3 : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentMessage3(object sender, ShipmentEntity shipment)
        {
            this.sender = sender;
            this.shipment = shipment;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public ShipmentEntity GetShipment() => shipment;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a shipping related text
    /// </summary>
    public class ShippingTextMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly string detail;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingTextMessage(object sender, string detail)
        {
            this.sender = sender;
            // Stored as given; null or empty text is not rejected.
            this.detail = detail;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public string GetText() => detail;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message Published when a Shipment has been processed
    /// </summary>
    public struct ShipmentProcessedMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentProcessedMessage(object sender, ShipmentEntity shipment)
        {
            this.sender = sender;
            this.shipment = shipment;
            // Same shape as ShipmentMessage3; receivers tell processed shipments apart by this
            // message type.
            this.id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public ShipmentEntity GetShipment() => shipment;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a set of shipments and a batch flag
    /// </summary>
    public struct ShipmentsMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly IEnumerable<ShipmentEntity> shipments;
        /// <summary>
        /// Set only through the three-argument constructor; the two-argument one passes false.
        /// </summary>
        private readonly bool autoPrepareParcelSizesAndPackageTypes;

        /// <summary>
        /// Constructor with default values in argument list
        /// </summary>
        public ShipmentsMessage(object sender, IEnumerable<ShipmentEntity> shipments) : this(sender, shipments, false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentsMessage(object sender, IEnumerable<ShipmentEntity> shipments, bool autoPrepareParcelSizesAndPackageTypes)
        {
            this.sender = sender;
            // GetShipments returns this read-only list rather than the caller's sequence.
            this.shipments = shipments.ToReadOnlyList();
            id = Guid.NewGuid();
            this.autoPrepareParcelSizesAndPackageTypes = autoPrepareParcelSizesAndPackageTypes;
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public IEnumerable<ShipmentEntity> GetShipments() => shipments;

        /// <summary>
        /// Returns the flag stored in autoPrepareParcelSizesAndPackageTypes, which is false unless
        /// the three-argument constructor was given true.
        /// </summary>
        public bool GetIsBatch() => autoPrepareParcelSizesAndPackageTypes;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a shipment ID
    /// </summary>
    public struct ShipmentIdMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly long shipmentId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="shipmentId"></param>
        public ShipmentIdMessage(object sender, long shipmentId)
        {
            this.sender = sender;
            this.shipmentId = shipmentId;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public long GetShipmentId() => shipmentId;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Notification message carrying a shipment ID
    /// </summary>
    public struct ShipmentIdNotifyMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        /// <summary>
        /// Same shape as ShipmentIdMessage; receivers tell the two apart by message type, not by
        /// content.
        /// </summary>
        private readonly long shipmentId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="shipmentId"></param>
        public ShipmentIdNotifyMessage(object sender, long shipmentId)
        {
            this.sender = sender;
            this.shipmentId = shipmentId;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public long GetShipmentId() => shipmentId;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Represents the result for a shipment (which may have failed)
    /// </summary>
    public readonly struct ShipmentResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentResult(ShipmentEntity shipment)
        {
            Shipment = shipment;
            // A result built without an error counts as successful, because IsSuccessful only
            // tests Error for null.
            Error = null;
        }

        /// <summary>
        /// Constructor for error
        /// </summary>
        public ShipmentResult(ShipmentEntity shipment, Exception error)
        {
            Shipment = shipment;
            // Passing a null error here still gives a result that reports success; for example,
            // new ShipmentResult(s, null).IsSuccessful is true.
            Error = error;
        }

        /// <summary>
        /// The shipment
        /// </summary>
        public ShipmentEntity Shipment { get; }

        /// <summary>
        /// Any error that occurred
        /// </summary>
        public Exception Error { get; }

        /// <summary>
        /// Did the operation complete successfully?
        /// </summary>
        public bool IsSuccessful => Error == null;
    }

    /// <summary>
    /// Message carrying a set of shipment results
    /// </summary>
    public struct ShipmentResultsMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly IEnumerable<ShipmentResult> shipments;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentResultsMessage(object sender, IEnumerable<ShipmentResult> shipments)
        {
            this.sender = sender;
            // GetResults returns this list; each element is a ShipmentResult whose IsSuccessful
            // separates failures from successes.
            this.shipments = shipments.ToReadOnlyList();
            this.id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public IEnumerable<ShipmentResult> GetResults() => shipments;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message indicating that rates were updated
    /// </summary>
    public class RatesUpdatedMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly string label;
        private readonly RateResult ratingResults;
        private readonly bool allowRetry;
        private readonly string carrierName;
        private readonly ICarrierShipmentAdapter scope;

        /// <summary>
        /// Constructor
        /// </summary>
        public RatesUpdatedMessage(object sender, string label, Result2<RateResult> rates, ICarrierShipmentAdapter scope)
        {
            this.sender = sender;
            this.label = label;
            // When the result has no Value, an empty RateResult over no RateItem entries is
            // substituted, so GetRatingResults never returns null for a message built by this
            // constructor.
            ratingResults = rates.Value ?? new RateResult(Enumerable.Empty<RateItem>());
            // The result's Success flag is stored as allowRetry, which GetAllowRetry returns.
            allowRetry = rates.Success;
            // The result's Message text is what GetCarrierName returns.
            carrierName = rates.Message;
            // The adapter is stored as given and exposed through GetCarrierAdapter.
            this.scope = scope;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public string GetLabel() => label;

        public RateResult GetRatingResults() => ratingResults;

        public bool GetAllowRetry() => allowRetry;

        public string GetCarrierName() => carrierName;

        public ICarrierShipmentAdapter GetCarrierAdapter() => scope;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}
