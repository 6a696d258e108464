using System.Linq;
using System.Xml.Linq;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Base for settings that are read from and written to xml
    /// </summary>
    public abstract class XmlSerializerBase
    {
        /// <summary>
        /// Read the settings from the given element
        /// </summary>
        public abstract void ReadXml(XElement element);

        /// <summary>
        /// Write the settings to the given element
        /// </summary>
        public abstract void WriteXml(XElement element);
    }
}
