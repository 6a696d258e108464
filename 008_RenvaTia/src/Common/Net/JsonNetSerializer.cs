using Selteza.Shared.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serialization;
using RestSharp.Serializers;

namespace RenvaTia.Common.Net
{
    /// <summary>
    /// Restsharp uses this interface for custom serializers used to serialize/deserialize requests/responses.
    ///
    /// We need this to be able set our own NamingStrategy for serialization.
    /// </summary>
    public class JsonNetSerializer : IRestSerializer, ISerializer, IDeserializer
    {
        readonly JsonSerializerSettings jsonSerializerSettings;
        readonly string[] supportedContentTypes;
        private string contentType;
        private readonly DataFormat dataFormat;

        /// <summary>
        /// Factory for creating a serializer that uses camel case names
        /// </summary>
        public static IRestSerializer CreateDefault()
        {
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver
                {
                    NamingStrategy = new CamelCaseNamingStrategy { OverrideSpecifiedNames = false }
                }
            };

            return new JsonNetSerializer(jsonSerializerSettings);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public JsonNetSerializer() : this(new JsonSerializerSettings())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public JsonNetSerializer(JsonSerializerSettings jsonSerializerSettings)
        {
            supportedContentTypes = new[]
                                    {
                                        "application/json", "text/json", "text/x-json", "text/javascript", "*+json"
                                    };
            contentType = "application/json";
            this.jsonSerializerSettings = jsonSerializerSettings;

            if (ApplicationCore.AppContextAccessor.IsDebug)
            {
                GetSettings().Formatting = Formatting.Indented;
            }
        }

        /// <summary>
        /// Custom Json Serializer Settings that specify the naming strategy.
        /// </summary>
        public JsonSerializerSettings GetSettings()
        {
            return jsonSerializerSettings;
        }

        /// <summary>
        /// Serialize an object
        /// </summary>
        /// <param name="obj">object to serialize</param>
        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj, GetSettings());
        }

        /// <summary>
        /// Serialize an object
        /// </summary>
        /// <param name="parameter">object to serialize</param>
        public string Serialize(Parameter parameter)
        {
            return Serialize(parameter.Value);
        }

        /// <summary>
        /// Deserialize a response
        /// </summary>
        /// <typeparam name="T">Type to serialize object into</typeparam>
        /// <param name="response">response with content to deserialize</param>
        public T Deserialize<T>(IRestResponse response)
        {
            return JsonConvert.DeserializeObject<T>(response.Content, GetSettings());
        }

        /// <summary>
        /// Content types supported for serialization
        /// </summary>
        public string[] SupportedContentTypes
        {
            get
            {
                return supportedContentTypes;
            }
        }

        /// <summary>
        /// Content type to use on the request
        /// </summary>
        public string ContentType
        {
            get
            {
                return contentType;
            }

            set
            {
                contentType = value;
            }
        }

        /// <summary>
        /// Data Format used
        /// </summary>
        public DataFormat DataFormat
        {
            get
            {
                return dataFormat;
            }
        }
    }
}
