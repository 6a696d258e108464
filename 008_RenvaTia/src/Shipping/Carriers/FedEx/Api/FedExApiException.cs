using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Exception built from the notifications of a FedEx address validation reply
    /// </summary>
    internal class FedExApiException : FedExException
    {
        private string message;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExApiException(WebServices.AddressValidation.Notification[] notifications)
        {
            BuildMessage(notifications.Select(notification => notification.Message ?? notification.Code));
        }

        /// <summary>
        /// Combine the notification messages into a single message
        /// </summary>
        private void BuildMessage(IEnumerable<string> messages)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("", messages.Count() > 1 ? "" : "");

            foreach (string text in messages)
            {
                if (builder.Length > 0)
                {
                    builder.AppendLine();
                }

                builder.Append("" + CleanMessage(text));
            }

            message = builder.ToString();
        }

        /// <summary>
        /// Tidy up a single notification message
        /// </summary>
        private string CleanMessage(string text)
        {
            text = text.Replace("", "");
            text = text.Replace("", "");
            text = text.Trim();

            if (!text.EndsWith(""))
            {
                text += "";
            }

            Match match = Regex.Match(text, "");
            if (match.Success)
            {
                text = text.Substring(match.Index + match.Length - 1);
            }

            text = text.Replace("", "");
            text = text.Replace("", "");
            return text;
        }

        /// <summary>
        /// The combined notification message
        /// </summary>
        public override string Message
        {
            get
            {
                return message;
            }
        }
    }
}
