using System;
using System.Xml.Linq;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Reads a nudge of the licence server's answer: its id, where it is shown, its page and its options
    /// (the wire names are not shipped: each element is read under its member's name, as AccountVersion does)
    /// </summary>
    public static class NudgeHelper
    {
        /// <summary>
        /// The nudge the element describes; NudgeException if it can't be read
        /// </summary>
        public static Nudge NudgeEntityFromXml(XElement nudgeXml)
        {
            if (!int.TryParse((string) nudgeXml.Element(nameof(Nudge.NudgeID)), out int nudgeID) ||
                !Enum.TryParse((string) nudgeXml.Element(nameof(Nudge.NudgeKind)), out NudgeKind kind) ||
                !Enum.IsDefined(typeof(NudgeKind), kind))
            {
                throw new NudgeException($"Invalid nudge: {nudgeXml}");
            }

            Nudge nudge = new Nudge(nudgeID, kind);

            if (Uri.TryCreate((string) nudgeXml.Element(nameof(Nudge.ContentUri)), UriKind.Absolute, out Uri contentUri))
            {
                nudge.ContentUri = contentUri;
            }

            foreach (XElement optionXml in nudgeXml.Descendants("Option"))
            {
                nudge.NudgeOptions.Add(NudgeXmlParser.ParseNudgeOption(nudge, optionXml));
            }

            return nudge;
        }
    }
}
