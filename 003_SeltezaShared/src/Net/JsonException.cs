using log4net;
using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Json-related error that provides more information than the stock Newtonsoft.Json.JsonReaderException
    /// </summary>
    public class JsonException : Exception
    {
        JToken jsonToken;
        string jsonKey;

        static readonly ILog log = LogManager.GetLogger(typeof(JsonException));

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonException"/> class.
        /// </summary>
        public JsonException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonException"/> class.
        /// </summary>
        public JsonException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Json token that caused the exception
        /// </summary>
        public JToken Input
        {
            get
            {
                return jsonToken;
            }
            set
            {
                jsonToken = value;
            }
        }

        /// <summary>
        /// Key being deserialized
        /// </summary>
        public string Key
        {
            get
            {
                return jsonKey;
            }
            set
            {
                jsonKey = value;
            }
        }

        /// <summary>
        /// Formats the raw exception text as well as the input JSON that caused the issue
        /// </summary>
        public override string ToString()
        {
            StringBuilder formattedError = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(Message))
            {
                formattedError.AppendFormat("{0}{1}{0}", Environment.NewLine, Message);
            }

            if (InnerException != null && !string.IsNullOrWhiteSpace(InnerException.Message))
            {
                formattedError.AppendFormat("{0}{1}{0}", Environment.NewLine, InnerException.Message);
            }

            formattedError.AppendFormat(
                "{0}{1}{0}{2}{0}",
                Environment.NewLine,
                Input == null ? string.Empty : Input.ToString(),
                string.IsNullOrWhiteSpace(Key) ? string.Empty : Key);

            formattedError.AppendFormat("{0}{1}{0}", Environment.NewLine, base.ToString());

            string toReturn = formattedError.ToString();

            log.Error(formattedError);

            return toReturn;
        }
    }
}
