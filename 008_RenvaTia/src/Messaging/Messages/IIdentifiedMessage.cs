using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// A message that carries an identifier
    /// </summary>
    public interface IIdentifiedMessage : IMessage
    {
        /// <summary>
        /// Identifier of the message
        /// </summary>
        long MessageId { get; }
    }
}
