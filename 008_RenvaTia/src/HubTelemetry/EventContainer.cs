using System;

namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// Telemetry event information
    /// </summary>
    public class EventContainer
    {
        /// <summary>
        /// Default constructor used for deserialize
        /// </summary>
        public EventContainer()
        {
        }

        /// <summary>
        /// Date of the event
        /// </summary>
        public DateTimeOffset? Date { get; set; }

        /// <summary>
        /// What is the event - used to make it easier to figure out how to deserialize Data field
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Data related to the event
        /// </summary>
        public object Data { get; internal set; }

        /// <summary>
        /// Id of the instance this was sent by
        /// </summary>
        public string InstanceId { get; set; }

        /// <summary>
        /// DatabaseId for the instance this was sent by
        /// </summary>
        public string DatabaseId { get; set; }
    }
}
