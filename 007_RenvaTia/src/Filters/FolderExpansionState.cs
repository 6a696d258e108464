using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace RenvaTia.Filters
{
    /// <summary>
    /// Tracks which nodes are expanded, and saves and restores that state as xml
    /// </summary>
    public class FolderExpansionState
    {
        /// <summary>
        /// Maps a node ID to its last known expansion; nodes never set have no entry, so GetState
        /// writes out only nodes that were recorded.
        /// </summary>
        private Dictionary<long, bool> expansionState = new Dictionary<long, bool>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FolderExpansionState()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FolderExpansionState(string xmlState)
        {
            LoadState(xmlState);
        }

        /// <summary>
        /// Set whether the node with the given ID is expanded
        /// </summary>
        public void SetExpanded(long nodeID, bool expanded)
        {
            // Repeat calls for the same node overwrite the earlier value, so each ID appears at
            // most once in the saved state.
            expansionState[nodeID] = expanded;
        }

        /// <summary>
        /// Get the state as xml
        /// </summary>
        public string GetState()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(StringDecoder.Decode("ᒥᒯᓘᓕᓍᓎᓛᒼᓝᓊᓝᓎᒧᑳ"));

            foreach (KeyValuePair<long, bool> pair in expansionState)
            {
                sb.AppendFormat(StringDecoder.Decode("ᒉᒉᒉᒥᒯᓘᓕᓍᓎᓛᒉᓗᓘᓍᓎᒦᒐᓤᒙᓦᒐᒉᓎᓡᓙᓊᓗᓍᓎᓍᒦᒐᓤᒚᓦᒐᒉᒘᒧᑳ"), pair.Key, pair.Value);
            }

            sb.Append(StringDecoder.Decode("ᒥᒘᒯᓘᓕᓍᓎᓛᒼᓝᓊᓝᓎᒧ"));

            return sb.ToString();
        }

        /// <summary>
        /// Load the state from xml
        /// </summary>
        public void LoadState(string xmlState)
        {
            // A null state clears everything; an empty or malformed string is not handled here and
            // makes LoadXml throw.
            if (xmlState == null)
            {
                expansionState.Clear();
                return;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver keeps LoadXml from fetching any external DTD or entity that the text
            // refers to.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlState);

            XmlNodeList nodes = xmlDocument.SelectNodes(StringDecoder.Decode("ᒘᒘᒯᓘᓕᓍᓎᓛ"));
            foreach (XmlNode node in nodes)
            {
                // Entries from the xml are merged into the existing map rather than replacing it,
                // and a missing attribute or unparseable value throws.
                expansionState[Convert.ToInt64(node.Attributes[StringDecoder.Decode("ᓗᓘᓍᓎ")].Value)] = Convert.ToBoolean(node.Attributes[StringDecoder.Decode("ᓎᓡᓙᓊᓗᓍᓎᓍ")].Value);
            }
        }
    }
}
