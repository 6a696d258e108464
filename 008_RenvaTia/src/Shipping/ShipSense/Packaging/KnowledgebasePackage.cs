using System;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.ShipSense.Packaging
{
    /// <summary>
    /// A single package created in ShipSense
    /// </summary>
    [Serializable]
    public class KnowledgebasePackage
    {
        /// <summary>
        /// Default constructor - used during deserialization
        /// </summary>
        public KnowledgebasePackage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public KnowledgebasePackage(CarrierServiceOption packageAdapter)
        {
            Length = packageAdapter.DimsLength;
            Width = packageAdapter.DimsWidth;
            Height = packageAdapter.DimsHeight;
            Weight = packageAdapter.Weight;
            ApplyAdditionalWeight = packageAdapter.ApplyAdditionalWeight;
            AdditionalWeight = packageAdapter.AdditionalWeight;
        }

        /// <summary>
        /// Hash of the Order
        /// </summary>
        public string Hash { get; set; }

        /// <summary>
        /// Length of the package
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// Width of the package
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Height of the package
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Weight of the package
        /// </summary>
        public double Weight { get; set; }

        /// <summary>
        /// Should the stock weight be applied?
        /// </summary>
        public bool ApplyAdditionalWeight { get; set; }

        /// <summary>
        /// The weight to apply if any
        /// </summary>
        public double AdditionalWeight { get; set; }
    }
}
