using System;
using Selteza.Shared.Messaging;
using System.Collections.Generic;
using RenvaTia.Shipping;
using Selteza.Shared.Collections;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying two sets of shipment types
    /// </summary>
    public class ShipmentTypesChangedMessage : IMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypesChangedMessage(object issuer, IEnumerable<ShipmentTypeCode> firstTypes, IEnumerable<ShipmentTypeCode> secondTypes)
        {
            GetSender = issuer;
            GetMessageId = System.Guid.NewGuid();
            GetFirstTypes = firstTypes.ToReadOnlyList();
            GetSecondTypes = secondTypes.ToReadOnlyList();
        }
        
        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender { get; }

        /// <summary>
        /// Id of the message
        /// </summary>
        public System.Guid GetMessageId { get; }

        /// <summary>
        /// First set of shipment types
        /// </summary>
        public IEnumerable<ShipmentTypeCode> GetFirstTypes { get; }

        /// <summary>
        /// Second set of shipment types
        /// </summary>
        public IEnumerable<ShipmentTypeCode> GetSecondTypes { get; }

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}
