using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ShipSense.Hashing;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// ShipSense service
    /// </summary>
    public interface IShipSenseService
    {
        /// <summary>
        /// The hasher
        /// </summary>
        IHashSummarizer Hasher { get; }

        /// <summary>
        /// The normalizer
        /// </summary>
        HasherBase Normalizer { get; }

        /// <summary>
        /// Apply the entry to the order
        /// </summary>
        void ApplyEntry(KnowledgebaseEntry entry, OrderEntity order);

        /// <summary>
        /// Get the entry for the order
        /// </summary>
        KnowledgebaseEntry GetEntry(OrderEntity order);

        /// <summary>
        /// Does the shipment have history
        /// </summary>
        bool HasHistory(ShipmentEntity shipment);

        /// <summary>
        /// Get the fingerprint of the order
        /// </summary>
        HashResult GetFingerprint(OrderEntity order);

        /// <summary>
        /// Record the shipment
        /// </summary>
        void RecordShipment(ShipmentType2 rules, ShipmentEntity shipment);
    }
}
