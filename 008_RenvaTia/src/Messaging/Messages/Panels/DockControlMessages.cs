/*
 * Defines two messages that each carry a SandDock DockControl from a sender to receivers. The two
 * differ only in type, so subscribers tell the two events apart by which struct they receive. Each
 * constructor stamps a new Guid, and IMessage.Body returns the sender while the control is read
 * through GetDockControl.
 */
using System;
using Selteza.Shared.Messaging;
using TD.SandDock;

namespace RenvaTia.Messaging.Messages.Panels
{
    /// <summary>
    /// Message carrying a dock control
    /// </summary>
    public struct PanelDockMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly DockControl control;

        /// <summary>
        /// Constructor
        /// </summary>
        public PanelDockMessage(object sender, DockControl c)
        {
            this.sender = sender;
            // The control is stored as given; a null control is not rejected.
            this.control = c;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public DockControl GetDockControl() => control;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }

    /// <summary>
    /// Message carrying a docked control
    /// </summary>
    public struct PanelDockedMessage : IMessage
    {
        private readonly DockControl control;
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public PanelDockedMessage(object sender, DockControl c)
        {
            this.sender = sender;
            // Same storage as PanelDockMessage; only the message type differs.
            this.control = c;
            id = Guid.NewGuid();
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public DockControl GetDockControl() => control;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}
