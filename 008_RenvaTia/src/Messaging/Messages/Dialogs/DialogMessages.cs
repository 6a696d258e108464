/*
 * Defines the dialog-related messages published on the shared message bus. Each constructor
 * captures the sender and any payload, stamps a new Guid, and the typed Get methods return those
 * values. Through IMessage, MessageId returns that Guid and Body returns the sender rather than
 * the payload, so receivers must read the payload through the typed getters. The shipment ID and
 * shipment collections are passed through ToReadOnlyList when the message is built.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Messaging.Messages.Dialogs
{
    /// <summary>
    /// Message indicating that a dialog should be shown, optionally for a shipment type and with a callback
    /// </summary>
    public struct ShowDialogMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly ShipmentTypeCode? shipmentTypeCode;
        /// <summary>
        /// Set only by the three-argument constructor; it stays null when the message is built with
        /// just a sender.
        /// </summary>
        private readonly Action retryCallback;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShowDialogMessage(object sender)
        {
            this.sender = sender;
            // Both optional fields are assigned explicitly so that every field of the struct is
            // set before the constructor ends.
            this.shipmentTypeCode = null;
            retryCallback = null;
            // Each construction draws a new Guid, so two messages with identical contents still
            // get distinct ids; a copy of the struct keeps the same id.
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShowDialogMessage(object sender, ShipmentTypeCode shipmentTypeCode, Action retryCallback)
        {
            this.sender = sender;
            this.shipmentTypeCode = shipmentTypeCode;
            this.retryCallback = retryCallback;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        /// <summary>
        /// Null means the dialog was requested through the one-argument constructor, without a
        /// shipment type.
        /// </summary>
        public ShipmentTypeCode? GetShipmentType() => shipmentTypeCode;

        /// <summary>
        /// May be null, so callers must check it before invoking it.
        /// </summary>
        public Action GetCallback() => retryCallback;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Notification message with no payload
    /// </summary>
    public struct DialogNotifyMessage : IMessage
    {
        private readonly Guid id;
        private readonly object sender;

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogNotifyMessage(object sender)
        {
            id = Guid.NewGuid();
            this.sender = sender;
        }

        public Guid GetId() => id;

        public object GetSender() => sender;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a set of shipment IDs
    /// </summary>
    public class ShipmentIdsMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly IEnumerable<long> shipmentIDs;
        private readonly DialogMode context;
        /// <summary>
        /// Stays null unless the RateEventArgs constructor is used.
        /// </summary>
        private readonly RateEventArgs scope;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentIdsMessage(object sender, IEnumerable<long> shipmentIDs) : this(sender, shipmentIDs, DialogMode.Lowest)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentIdsMessage(object sender, IEnumerable<long> shipmentIDs, DialogMode context)
        {
            this.sender = sender;
            // GetShipmentIds returns the list produced here, not the caller's original sequence.
            this.shipmentIDs = shipmentIDs.ToReadOnlyList();
            this.context = context;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentIdsMessage(object sender, IEnumerable<long> shipmentIDs, RateEventArgs scope) : this(sender, shipmentIDs)
        {
            // This constructor chains through the two-argument one, so the mode is always
            // DialogMode.Lowest when rating settings are supplied; for example, new
            // ShipmentIdsMessage(s, ids, args) gives GetOptions() == Lowest and
            // GetRatingSettings() == args.
            this.scope = scope;
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public IEnumerable<long> GetShipmentIds() => shipmentIDs;
        public DialogMode GetOptions() => context;
        public RateEventArgs GetRatingSettings() => scope;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a set of shipments
    /// </summary>
    public struct DialogMessenger : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly IEnumerable<ShipmentEntity> shipments;
        private readonly DialogMode selectedOption;
        private readonly RateEventArgs scope;

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogMessenger(object sender, IEnumerable<ShipmentEntity> shipments) : this(sender, shipments, DialogMode.Lowest)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogMessenger(object sender, IEnumerable<ShipmentEntity> shipments, DialogMode selectedOption)
        {
            this.sender = sender;
            // GetShipments returns the list produced here, not the caller's original sequence.
            this.shipments = shipments.ToReadOnlyList();
            this.selectedOption = selectedOption;
            id = Guid.NewGuid();
            // Set to null so that every field of the struct is assigned; the RateEventArgs
            // constructor overwrites it after this one runs.
            this.scope = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogMessenger(object sender, IEnumerable<ShipmentEntity> shipments, RateEventArgs scope) : this(sender, shipments)
        {
            // This runs after the chained constructors have set the mode to DialogMode.Lowest and
            // the scope to null, so this assignment is the only way GetRatingSettings can return a
            // non-null value.
            this.scope = scope;
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public IEnumerable<ShipmentEntity> GetShipments() => shipments;

        public DialogMode GetOptions() => selectedOption;

        public RateEventArgs GetRatingSettings() => scope;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}
