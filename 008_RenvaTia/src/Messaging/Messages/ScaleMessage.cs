using System;
using Selteza.Shared.Messaging;
using Selteza.Shared.IO.Hardware.Scales;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a scale
    /// </summary>
    public class ScaleMessage : IMessage
    {
        private readonly object sender;
        private readonly System.Guid id;
        private readonly ScaleDevice scale;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScaleMessage(object issuer, ScaleDevice scale)
        {
            this.sender = issuer;
            this.id = System.Guid.NewGuid();
            this.scale = scale;
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public System.Guid GetMessageId => id;

        /// <summary>
        /// Scale
        /// </summary>
        public ScaleDevice GetScale => scale;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}
