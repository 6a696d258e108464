using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using log4net;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Parser for nudge option XML
    /// </summary>
    public static class NudgeXmlParser
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(NudgeXmlParser));

        /// <summary>
        /// Parses a nudge option from the specified XML.
        /// </summary>
        public static NudgeOption ParseNudgeOption(Nudge nudge, XElement nudgeOptionXml)
        {
            // Option message id
            int message = GetNudgeMessageId(nudgeOptionXml);

            // Option image id
            int imageId = GetNudgeOptionImageId(nudgeOptionXml);

            // Option name
            string name = GetInnerText(nudgeOptionXml, "Name");

            // Get Action type
            NudgeOptionActionType actionType = GetNudgeOptionActionType(nudgeOptionXml);

            return new NudgeOption(message, imageId, name, nudge, actionType);
        }

        /// <summary>
        /// Gets the option identifier.
        /// </summary>
        /// <param name="nudgeOptionXml">The nudge option XML.</param>
        private static int GetNudgeOptionImageId(XElement nudgeOptionXml)
        {
            int nudgeOptionImageId;
            if (!int.TryParse(GetInnerText(nudgeOptionXml, "ImageId"), out nudgeOptionImageId))
            {
                logger.Error($"Invalid NudgeImageId: {nudgeOptionXml}");
                throw new NudgeException("Invalid NudgeImageId");
            }

            return nudgeOptionImageId;
        }

        /// <summary>
        /// Gets the message identifier.
        /// </summary>
        /// <param name="nudgeOptionXml">The nudge option XML.</param>
        private static int GetNudgeMessageId(XElement nudgeOptionXml)
        {
            int nudgeMessageId;
            if (!int.TryParse(GetInnerText(nudgeOptionXml, "MessageId"), out nudgeMessageId))
            {
                logger.Error($"Invalid NudgeMessageId: {nudgeOptionXml}");
                throw new NudgeException("Invalid NudgeMessageId");
            }

            return nudgeMessageId;
        }

        /// <summary>
        /// Gets the type of the nudge option action.
        /// </summary>
        /// <param name="nudgeOptionXml">The nudge option XML.</param>
        private static NudgeOptionActionType GetNudgeOptionActionType(XElement nudgeOptionXml)
        {
            string rawActionType = GetInnerText(nudgeOptionXml, "ActionType");

            int nudgeOptionActionType;
            if (!int.TryParse(rawActionType, out nudgeOptionActionType))
            {
                logger.ErrorFormat("Invalid NudgeActionType {0}", rawActionType);
                throw new NudgeException($"Invalid NudgeActionType: {nudgeOptionXml}");
            }

            return (NudgeOptionActionType) nudgeOptionActionType;
        }

        /// <summary>
        /// Gets the inner text of the specified node in nudgeOptionXml
        /// </summary>
        private static string GetInnerText(XElement nudgeOptionXml, string innerElementName)
        {
            IEnumerable<XElement> rawXmlNodes = nudgeOptionXml.Descendants(innerElementName);
            List<XElement> nudgeXmlNodes = rawXmlNodes as List<XElement> ?? rawXmlNodes.ToList();
            if (!nudgeXmlNodes.Any() || string.IsNullOrWhiteSpace(nudgeXmlNodes.First().Value))
            {
                logger.Error($"No {innerElementName} found: {nudgeOptionXml}"); throw new NudgeException($"No {innerElementName} found");
            }

            return nudgeXmlNodes.First().Value.Trim();
        }
    }
}
