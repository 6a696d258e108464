/*
 * Sends requests for the Api classes and converts values to and from their wire form. Each call
 * builds a fresh RestClient from Configuration.BasePath and Timeout. PrepareRequest turns the
 * path, header, query, form, file and body collections into one RestRequest, which then runs
 * synchronously or as a task. The remaining methods format parameter values, serialize and
 * deserialize JSON bodies, and choose Content-Type and Accept values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace DalvaVel.ApiClient.Client
{
    /// <summary>
    /// Sends the Api classes' requests to the service at Configuration.BasePath over RestSharp,
    /// and turns values and bodies to and from their wire form.
    /// </summary>
    public class ApiClient
    {
        public ApiClient(Configuration configuration)
        {
            Configuration = configuration;
        }

        public Configuration Configuration { get; }

        /// <summary>
        /// Configuration is read on every call, so a changed BasePath or Timeout applies from the
        /// next request on.
        /// </summary>
        private RestClient NewClient() => new RestClient(Configuration.BasePath) { Timeout = Configuration.Timeout };

        private static IRestRequest PrepareRequest(string path, Method method, List<KeyValuePair<string, string>> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams, Dictionary<string, FileParameter> fileParams,
            Dictionary<string, string> pathParams, string contentType)
        {
            var request = new RestRequest(path, method);
            // Each pair replaces the matching {name} placeholder in path.
            foreach (var param in pathParams)
                request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);
            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);
            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);
            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);
            foreach (var param in fileParams)
                request.Files.Add(param.Value);
            // Serialize gives null for a null object, so such a call sends no body. The content
            // type is the body parameter's name, which is how RestSharp carries it.
            if (postBody != null)
                request.AddParameter(contentType, postBody, ParameterType.RequestBody);
            return request;
        }

        public IRestResponse CallApi(string path, Method method, List<KeyValuePair<string, string>> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams, Dictionary<string, FileParameter> fileParams,
            Dictionary<string, string> pathParams, string contentType)
        {
            // Blocks until the response arrives. The client built here serves only this one
            // request.
            return NewClient().Execute(PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType));
        }

        public Task<IRestResponse> CallApiAsync(string path, Method method, List<KeyValuePair<string, string>> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams, Dictionary<string, FileParameter> fileParams,
            Dictionary<string, string> pathParams, string contentType)
        {
            return NewClient().ExecuteAsync(PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType));
        }

        /// <summary>
        /// A value as it goes in a path, query or header: dates in ISO 8601, booleans in lower case, lists comma-joined.
        /// </summary>
        public string ParameterToString(object obj)
        {
            // Round-trip format keeps fractional seconds and whatever zone marker the value's Kind
            // allows.
            if (obj is DateTime dateTime)
                return dateTime.ToString("o", CultureInfo.InvariantCulture);
            // Lower case, unlike bool.ToString, which gives True and False.
            if (obj is bool flag)
                return flag ? "true" : "false";
            // Strings are enumerable chars, so they are excluded here. Items are formatted
            // recursively, so {1, true} gives 1,true.
            if (obj is IEnumerable list && !(obj is string))
                return string.Join(",", list.Cast<object>().Select(ParameterToString));
            // Null gives an empty string, and numbers use the invariant culture.
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Query pairs of a parameter: one per item for the "multi" format, else one for the whole value.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> ParameterToKeyValuePairs(string collectionFormat, string name, object value)
        {
            // For the name id and the items {3, 4}, multi gives the pairs id=3 and id=4. Any other
            // format gives the single pair id=3,4.
            if (collectionFormat == "multi" && value is IEnumerable items && !(value is string))
                return items.Cast<object>().Select(item => new KeyValuePair<string, string>(name, ParameterToString(item))).ToList();
            return new[] { new KeyValuePair<string, string>(name, ParameterToString(value)) };
        }

        public string Serialize(object obj) => obj == null ? null : JsonConvert.SerializeObject(obj);

        /// <summary>
        /// byte[] and string take the raw body. Other types are parsed from JSON, and empty content
        /// gives null.
        /// </summary>
        public object Deserialize(IRestResponse response, Type type)
        {
            if (type == typeof(byte[]))
                return response.RawBytes;
            if (type == typeof(string))
                return response.Content;
            return string.IsNullOrEmpty(response.Content) ? null : JsonConvert.DeserializeObject(response.Content, type);
        }

        /// <summary>
        /// The request's Content-Type: the first JSON type offered, else the first offered, else JSON.
        /// </summary>
        public string SelectHeaderContentType(string[] contentTypes)
        {
            // For {text/plain, application/merge-patch+json}, the second is chosen by the +json
            // rule. When no JSON type is offered, the first one is used.
            if (contentTypes.Length == 0)
                return "application/json";
            return contentTypes.FirstOrDefault(IsJsonMime) ?? contentTypes[0];
        }

        /// <summary>
        /// The Accept header: JSON when offered, else all offered types; null when none.
        /// </summary>
        public string SelectHeaderAccept(string[] accepts)
        {
            if (accepts.Length == 0)
                return null;
            // Only an exact, case-insensitive match counts, so {text/json, application/xml} is
            // joined as text/json,application/xml.
            if (accepts.Contains("application/json", StringComparer.OrdinalIgnoreCase))
                return "application/json";
            return string.Join(",", accepts);
        }

        /// <summary>
        /// Matches application/json with parameters and any type ending in /json or +json.
        /// </summary>
        private static bool IsJsonMime(string mime) =>
            mime.StartsWith("application/json", StringComparison.OrdinalIgnoreCase) || mime.EndsWith("/json", StringComparison.OrdinalIgnoreCase) || mime.EndsWith("+json", StringComparison.OrdinalIgnoreCase);
    }
}
