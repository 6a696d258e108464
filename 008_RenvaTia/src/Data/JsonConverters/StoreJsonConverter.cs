using System;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Data.JsonConverters
{
    /// <summary>
    /// Converts a <see cref="StoreEntity"/> object to a json representation
    /// of the object with only minimal necessary information.
    /// </summary>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    public class StoreJsonConverter : JsonConverter
    {
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(StoreEntity);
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
            StoreEntity store = value as StoreEntity;

            if (store == null)
            {
                return;
            }

            JObject jsonForStore = new JObject
            {
                { nameof(StoreEntity.StoreID), store.StoreID },
                { nameof(StoreEntity.StoreName), store.StoreName },
                { nameof(StoreEntity.StoreTypeCode), store.StoreTypeCode.ToString() },
                { nameof(StoreEntity.RowVersion), BinaryComparer.GetTimestampStringRepresentation(store.RowVersion) }
            };

            jsonForStore.WriteTo(writer);
        }
    }
}
