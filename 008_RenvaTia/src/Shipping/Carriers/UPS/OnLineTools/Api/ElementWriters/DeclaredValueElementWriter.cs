using System.Xml;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Element writer that writes the package ship value as the declared value
    /// </summary>
    public class DeclaredValueElementWriter : ElementWriterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DeclaredValueElementWriter(XmlWriter writer) : base(writer)
        {
        }

        /// <summary>
        /// Dry ice is not written by this writer.
        /// </summary>
        protected override void WriteDryIce(UpsPackageEntity upsPackage, ServicePackageRule account)
        {
        }

        /// <summary>
        /// Write the Package Declared Value element if available.
        /// </summary>
        protected override void WriteDeclaredValue(UpsPackageEntity upsPackage, ServicePackageRule account)
        {
            if (upsPackage.DeclaredValue > 0)
            {
                writer.WriteStartElement("d:ShipValuePackage");
                writer.WriteElementString("d:ShipValue", upsPackage.DeclaredValue.ToString("0.##"));
                writer.WriteEndElement();
            }
        }
    }
}
