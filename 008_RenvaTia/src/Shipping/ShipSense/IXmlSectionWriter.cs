using System.Xml.Linq;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Reads xml
    /// </summary>
    public interface IXmlSectionWriter
    {
        /// <summary>
        /// Read the given xml
        /// </summary>
        void ReadXml(XElement element);
    }
}
