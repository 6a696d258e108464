using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using RenvaTia.Stores.Content.Panels.Selectors;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a selection of order IDs
    /// </summary>
    public struct OrderSelectionMessage : IMessage
    {
        readonly object sender;
        readonly Guid id;
        readonly IEnumerable<long> orderIdList;
        readonly IPagedGridSelector selector;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderSelectionMessage(object sender, IEnumerable<long> orderIdList) :
            this(sender, orderIdList, null)
        {
        }

        /// <summary>
        /// Constructor that allows all properties to be set
        /// </summary>
        public OrderSelectionMessage(object sender, IEnumerable<long> orderIdList, IPagedGridSelector selector)
        {
            this.sender = sender;
            this.orderIdList = CollectionCopier.ToReadOnly(orderIdList);
            id = Guid.NewGuid();
            this.selector = selector;
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object Sender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid MessageId => id;

        /// <summary>
        /// Get the order IDs
        /// </summary>
        public IEnumerable<long> OrderIdList => orderIdList;

        /// <summary>
        /// The selector that made this selection
        /// </summary>
        public IPagedGridSelector ShipmentSelector => selector;

        object IMessage.Body => Sender;
    }
}
