using System;
using Newtonsoft.Json;

namespace Selteza.Shared.Messaging
{
    /// <summary>
    /// A message
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public interface IMessage
    {
        /// <summary>
        /// Id of the message
        /// </summary>
        Guid MessageId { get; }

        /// <summary>
        /// Body of the message
        /// </summary>
        object Body { get; }
    }
}
