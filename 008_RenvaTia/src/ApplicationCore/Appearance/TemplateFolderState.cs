using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Class that associates color settings with a particular list of entities
    /// </summary>
    public class TemplateFolderState
    {
        // Dictionary of object IDs to color settings
        Dictionary<long, bool> colorSettings = new Dictionary<long, bool>();

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateFolderState()
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public TemplateFolderState(string profileData)
        {
            Deserialize(profileData);
        }

        /// <summary>
        /// Get a value indicating whether colors should be display for the given entity
        /// </summary>
        public bool IsEnabled(EntityBase2 entity)
        {
            return GetFlag(entity, true);
        }

        /// <summary>
        /// Get a value indicating whether colors should be display for the given entity
        /// </summary>
        public bool GetFlag(EntityBase2 entity, bool defaultResult)
        {
            bool showColor;
            if (colorSettings.TryGetValue((long)entity.Fields.PrimaryKeyFields[0].CurrentValue, out showColor))
            {
                return showColor;
            }

            return defaultResult;
        }

        /// <summary>
        /// Sets a value indicating whether to show color for the specified entity
        /// </summary>
        public void SetFlag(EntityBase2 entity, bool showColor)
        {
            SetFlagById((long)entity.Fields.PrimaryKeyFields[0].CurrentValue, showColor);
        }

        /// <summary>
        /// Set a value on whether color should be shown for the specified object ID
        /// </summary>
        public void SetFlagById(long objectID, bool showColor)
        {
            colorSettings[objectID] = showColor;
        }

        /// <summary>
        /// Converts the profile into an XML string representation
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<showColor>");

            foreach (KeyValuePair<long, bool> pair in colorSettings)
            {
                sb.AppendFormat("<color objectid=\"{0}\" isenabled=\"{1}\" />", pair.Key, pair.Value);
            }

            sb.Append("</showColor>");

            return sb.ToString();
        }

        /// <summary>
        /// Load the specified xml content in as the profile data for the current memory list style setting
        /// </summary>
        public void Deserialize(string xml)
        {
            if (xml == null)
            {
                colorSettings.Clear();
                return;
            }

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);

            // Loop through all the color nodes
            foreach (XmlNode node in xmlDocument.SelectNodes("showColor/color"))
            {
                colorSettings[Convert.ToInt64(node.Attributes["objectid"].Value)] = Convert.ToBoolean(node.Attributes["isenabled"].Value);
            }
        }
    }
}
