/*
 * Configures Json.NET so that each object shared across the graph is written once and later uses
 * point back to it by reference.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RenvaTia.Data.Serialization
{
    /// <summary>
    /// JSON.Net serializer settings that preserve object references
    /// </summary>
    public class PreserveReferenceSettings : JsonSerializerSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PreserveReferenceSettings()
        {
            // Applies to objects only, not to arrays or lists.
            PreserveReferencesHandling = PreserveReferencesHandling.Objects;
            // Ignoring [Serializable] and ISerializable makes members follow the default contract
            // rules.
            ContractResolver = new DefaultContractResolver()
            {
                IgnoreSerializableAttribute = true, IgnoreSerializableInterface = true
            };
        }
    }
}
