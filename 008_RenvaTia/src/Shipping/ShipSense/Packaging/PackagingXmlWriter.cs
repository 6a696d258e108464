using System.Collections.Generic;
using System.Xml.Linq;

namespace RenvaTia.Shipping.ShipSense.Packaging
{
    /// <summary>
    /// Provides  the ability to write out a collection of KnowledgebasePackages to an xml document
    /// </summary>
    public class PackagingXmlWriter : IXmlSectionWriter
    {
        private readonly IEnumerable<KnowledgebasePackage> packages;
        private readonly IEnumerable<KnowledgebasePackage> correctedPackages;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackagingXmlWriter(IEnumerable<KnowledgebasePackage> packages,
            IEnumerable<KnowledgebasePackage> correctedPackages)
        {
            this.packages = packages;
            this.correctedPackages = correctedPackages;
        }

        /// <summary>
        /// Write the XML for the packages and corrected packages to the given element
        /// </summary>
        public void ReadXml(XElement writer)
        {
            XElement packagesElement = new XElement("packages");
            foreach (KnowledgebasePackage package in packages)
            {
                packagesElement.Add(CreatePackageElement(package));
            }

            XElement correctedPackagesElement = new XElement("correctedpackages");
            foreach (KnowledgebasePackage package in correctedPackages)
            {
                correctedPackagesElement.Add(CreatePackageElement(package));
            }

            XElement xml = new XElement("shippingdefaultsrules",
                packagesElement,
                correctedPackagesElement);
            writer.Add(xml);
        }

        /// <summary>
        /// Creates an xml element for a KnowledgebasePackage
        /// </summary>
        private XElement CreatePackageElement(KnowledgebasePackage package)
        {
            return new XElement("package",
                new XElement("weight", package.Weight),
                new XElement("height", package.Height),
                new XElement("width", package.Width),
                new XElement("length", package.Length),
                new XElement("additionalweight", package.AdditionalWeight),
                new XElement("applyadditionalweight", package.ApplyAdditionalWeight));
        }
    }
}
