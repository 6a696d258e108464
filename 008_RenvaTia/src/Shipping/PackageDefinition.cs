using RenvaTia.Data;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Where a label or document that templates print comes from
    /// </summary>
    public enum LabelSource
    {
        Thermal,
        Image,
        ImageData,
        Document
    }

    /// <summary>
    /// A label or document of a shipment (or of one of its packages) as templates print it: the stored resource,
    /// the name it goes by and where it comes from
    /// </summary>
    public class PackageDefinition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PackageDefinition(long? packageID, string name, LabelSource category, PackageResource resource, bool isPrimary = true)
        {
            PackageID = packageID;
            Name = name;
            Category = category;
            Resource = resource;
            IsPrimary = isPrimary;
        }

        /// <summary>
        /// The package (or shipment) the label belongs to; null where it belongs to none in particular
        /// </summary>
        public long? PackageID { get; }

        /// <summary>
        /// The name of the label
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Where the label comes from
        /// </summary>
        public LabelSource Category { get; }

        /// <summary>
        /// The stored label data
        /// </summary>
        public PackageResource Resource { get; }

        /// <summary>
        /// Whether its creator flagged it as a primary document (custom forms are, new paperwork is not)
        /// </summary>
        public bool IsPrimary { get; }
    }
}
