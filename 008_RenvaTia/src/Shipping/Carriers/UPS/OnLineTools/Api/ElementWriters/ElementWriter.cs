using System.Xml;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Shared code for ElementWriters
    /// </summary>
    public class ElementWriter
    {
        /// <summary>
        /// The XmlWriter to act upon
        /// </summary>
        protected readonly XmlWriter Writer;

        /// <summary>
        /// Constructor
        /// </summary>
        public ElementWriter(XmlWriter writer)
        {
            this.Writer = writer;
        }

        /// <summary>
        /// Write the required XML elements to the underlying XmlWriter
        /// </summary>
        public virtual void WriteElements()
        {
        }
    }
}
