using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content.Panels.Selectors;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a selection of shipments
    /// </summary>
    public struct ShipmentSelectionMessage : IMessage
    {
        readonly object sender;
        readonly Guid id;
        readonly IEnumerable<ShipmentEntity> shipments;
        readonly IPagedGridSelector selector;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSelectionMessage(object sender, IEnumerable<ShipmentEntity> shipments) :
            this(sender, shipments, null)
        {
        }

        /// <summary>
        /// Constructor allowing all properties to be set
        /// </summary>
        public ShipmentSelectionMessage(object sender, IEnumerable<ShipmentEntity> shipments, IPagedGridSelector selector)
        {
            this.sender = sender;
            this.shipments = shipments.ToReadOnlyList();
            id = Guid.NewGuid();
            this.selector = selector;
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId => id;

        /// <summary>
        /// Get the shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> GetShipments => shipments;

        /// <summary>
        /// The selector that made these shipment selection
        /// </summary>
        public IPagedGridSelector GetSelector => selector;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}
