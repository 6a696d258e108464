using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using Selteza.Shared.Net;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Use this if you want to handle some 3dcart specific data
    /// </summary>
    [Serializable]
    public sealed class ThreeDCartWebClientThrottleWaitCancelException : ThreeDCartException
    {
        private ThreeDCartWebClientThrottleWaitCancelException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // deserialization ctor so that the exception can be serialized
        }
    }

    /// <summary>
    /// Use this if you want to handle some 3dcart specific data
    /// </summary>
    [Serializable]
    public class ThreeDCartException : Exception
    {
        private readonly XmlNode xmlResponse;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartException(string message, XmlNode xmlResponse)
            : base(message)
        {
            this.xmlResponse = xmlResponse;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Handle serialized storage of the exception
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            if (info != null)
            {
                info.AddValue("dCartHTMLResponse", xmlResponse);
            }
        }

        /// <summary>
        /// Handles deserializing the exception
        /// </summary>
        protected ThreeDCartException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info != null)
            {
                this.xmlResponse = info.GetValue("dCartHTMLResponse", typeof(XmlNode)) as XmlNode;
            }
        }

        /// <summary>
        /// Override the Exception message property and return the message and detail we need
        /// </summary>
        public override string Message
        {
            get
            {
                string xmlExceptionMessage = string.Empty;

                if (xmlResponse != null)
                {
                    XmlNode xmlResponseExceptionMessageNode = xmlResponse.SelectSingleNode("Exception_Message");

                    if (xmlResponseExceptionMessageNode != null && !string.IsNullOrWhiteSpace(xmlResponseExceptionMessageNode.InnerText))
                    {
                        xmlExceptionMessage = xmlResponseExceptionMessageNode.InnerText;
                    }
                    else if (xmlResponse.SelectSingleNode("detail") != null)
                    {
                        XmlNode xmlResponseDetailNode = xmlResponse.SelectSingleNode("detail");
                        xmlExceptionMessage = xmlResponseDetailNode != null ? xmlResponseDetailNode.InnerText : string.Empty;
                    }
                    if (xmlExceptionMessage.Contains("&gt;"))
                    {
                        xmlExceptionMessage = xmlExceptionMessage.Substring(0, xmlExceptionMessage.IndexOf("&gt;", StringComparison.OrdinalIgnoreCase)).Trim() + "&gt;";
                        xmlExceptionMessage = xmlExceptionMessage.Replace("&gt;", string.Empty);
                    }

                }

                return $"{base.Message}{Environment.NewLine}{Environment.NewLine}{xmlExceptionMessage}";
            }
        }
    }
}
