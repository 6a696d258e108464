using System;
using RenvaTia.Shipping;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.JsonConverters
{
    /// <summary>
    /// Converts a <see cref="ShipmentEntity"/> object to a json representation
    /// of the object with only minimal necessary information.
    /// </summary>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    public class ShipmentJsonConverter : JsonConverter
    {
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ShipmentEntity);
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="T:Newtonsoft.Json.JsonConverter"></see> can read JSON.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the JSON representation of the object.
        /// </summary>
        /// <param name="reader">The <see cref="T:Newtonsoft.Json.JsonReader"></see> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="T:Newtonsoft.Json.JsonWriter"></see> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            ShipmentEntity shipment = value as ShipmentEntity;

            if (shipment == null)
            {
                return;
            }

            JObject jsonForShipment = new JObject
            {
                { nameof(ShipmentEntity.ShipmentID), shipment.ShipmentID },
                { nameof(ShipmentEntity.OrderID), shipment.OrderID },
                { nameof(ShipmentEntity.ShipmentTypeCode), shipment.ShipmentTypeCode.ToString() },
                { nameof(ShipmentEntity.RowVersion), BinaryComparer.GetTimestampStringRepresentation(shipment.RowVersion) }
            };

            jsonForShipment.WriteTo(writer);
        }
    }
}
