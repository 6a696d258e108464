using RenvaTia.Data.Model.EntityClasses;
using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying shipping settings
    /// </summary>    
    public struct SettingsSavedMessage : IMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsSavedMessage(object issuer, ShippingSettingsEntity shippingSettings) : this()
        {
            GetSender = issuer;
            GetSettings = shippingSettings;
            GetMessageId = Guid.NewGuid();
        }

        /// <summary>
        /// ShippingSettings
        /// </summary>
        public ShippingSettingsEntity GetSettings { get; private set; }

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId { get; }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender { get; private set; }

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}
