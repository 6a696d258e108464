/*
 * Wraps a raw response string and deserializes it once, in the constructor, with the serializer
 * passed in. If that serializer throws InvalidOperationException, the same text is parsed again as
 * an error result and its errors are kept. In that case Result returns null, so callers should
 * check Errors first.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Stores.Platforms.Newegg.Net.Errors;
using RenvaTia.Stores.Platforms.Newegg.Net.Errors.Response;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    public class ApiResponse
    {
        private string _response;
        private List<Error> _errors;
        private readonly object _validResponse;
        private readonly INeweggSerializer _deserializer;

        public ApiResponse(string response, INeweggSerializer deserializer)
        {
            _response = response;
            _deserializer = deserializer;
            _errors = new List<Error>();
            // The error list must already exist at this point, because DeserializeResponse adds to
            // it when the first parse fails.
            _validResponse = DeserializeResponse();
        }

        public object Result() { return _validResponse; }

        public IEnumerable<Error> Errors() { return _errors; }

        private object DeserializeResponse()
        {
            object deserializedResponse = null;
            try
            {
                deserializedResponse = _deserializer.Deserialize(_response);
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException leads here. Any other exception from the
                // serializer, or a failure of this error parse, leaves the constructor unhandled.
                ErrorResponseParser errorDeserializer = new ErrorResponseParser();
                ErrorResult deserializedErrorResponse = (ErrorResult)errorDeserializer.Deserialize(_response);
                _errors.AddRange(deserializedErrorResponse.Errors);
            }

            return deserializedResponse;
        }
    }
}
