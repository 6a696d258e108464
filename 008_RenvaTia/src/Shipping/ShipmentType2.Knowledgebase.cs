using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ShipSense;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The ShipSense hook of the shipment types (lands with KnowledgebaseEntry, start cycle)
    /// </summary>
    public abstract partial class ShipmentType2
    {
        /// <summary>
        /// A knowledge base entry with the shipment's ShipSense data was made: let the type fit its packages to it; the base type keeps no packages
        /// </summary>
        protected virtual void SyncPackagesWithKnowledgebase(KnowledgebaseEntry entry, ShipmentEntity shipment)
        {
        }
    }
}
