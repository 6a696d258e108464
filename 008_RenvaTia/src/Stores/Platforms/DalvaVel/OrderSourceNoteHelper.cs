using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using System;

namespace RenvaTia.Stores.Platforms.DalvaVel
{
    /// <summary>
    /// Helper class for dealing with OrderSource metadata
    /// </summary>
    public class OrderSourceNoteHelper
    {
        /// <summary>
        /// Convert a <see cref="T:OrderSourceNoteType"/> type to a <see cref="T:string"/>
        /// </summary>
        /// <param name="noteType"></param>
        public static string GetNoteTypeLabel(OrderSourceNoteType noteType)
        {
            switch (noteType)
            {
                case OrderSourceNoteType.GiftMessage:
                    return nameof(OrderSourceNoteType.GiftMessage);
                case OrderSourceNoteType.NotesToBuyer:
                    return nameof(OrderSourceNoteType.NotesToBuyer);
                case OrderSourceNoteType.NotesFromBuyer:
                    return nameof(OrderSourceNoteType.NotesFromBuyer);
                case OrderSourceNoteType.InternalNotes:
                    return nameof(OrderSourceNoteType.InternalNotes);
            }

            return string.Empty;
        }

        /// <summary>
        /// Deserializes the Json into an object of the given type
        /// </summary>
        /// <typeparam name="T">The strong type of the object</typeparam>
        /// <param name="json">The Json string</param>
        public static T DeserializeJson<T>(string json)
        {
            string enumAsStringMemberValuePath = "$..*[?(@.type == 'String')]";
            JObject jsonObject = JObject.Parse(json);
            foreach (JToken jTokenWithString in jsonObject.SelectTokens(enumAsStringMemberValuePath))
            {
                if (jTokenWithString.Type == JTokenType.Null)
                {
                    JObject jsonToAppendTo = (JObject) jTokenWithString.Parent.Parent;
                    jsonToAppendTo["$type"] = nameof(JTokenType.String);
                }
            }

            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(jsonObject));
        }
    }
}
