using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Dialogs;
using Xunit;

namespace RenvaTia.Tests.Messaging
{
    public class MessageBusTests
    {
        // Job: the main window's Track button sends the selected shipments on the program's bus; the shipping dialog,
        // subscribed to that message type only, gets them with the page to open, and nothing once it unsubscribes
        [Fact]
        public void SentMessageReachesTheSubscribersOfItsTypeOnly()
        {
            List<ShipmentIdsMessage> received = new List<ShipmentIdsMessage>();
            IDisposable subscription = MessageBus2.GetMessageStream().OfType<ShipmentIdsMessage>().Subscribe(received.Add);

            MessageBus2.GetMessageStream().Send(new LongValueMessage(this, 7), "Delete");
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, new long[] { 3, 4 }, DialogMode.Tracking), "MainForm");
            subscription.Dispose();
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, new long[] { 5 }), "MainForm");

            ShipmentIdsMessage message = Assert.Single(received);
            Assert.Equal(new long[] { 3, 4 }, message.GetShipmentIds().ToArray());
            Assert.Equal(DialogMode.Tracking, message.GetOptions());
        }
    }
}
