using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Holds the shipments and knowledgebase entries used by ShipSense
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton, RegisterAs = ComponentLifetime.Self)]
    public class ShipSenseData : ShipSenseBase
    {
        /// <summary>
        /// Both fields are readonly and set only in the constructor, so they are empty for the life
        /// of the single shared instance.
        /// </summary>
        private readonly IEnumerable<ShipmentEntity> shipments;
        private readonly IEnumerable<KnowledgebaseEntry> knowledgebaseEntries;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipSenseData"/> class.
        /// </summary>
        public ShipSenseData()
        {
            // Enumerable.Empty gives callers an empty sequence rather than null, so they can
            // enumerate without a null check.
            this.shipments = Enumerable.Empty<ShipmentEntity>();
            this.knowledgebaseEntries = Enumerable.Empty<KnowledgebaseEntry>();
        }

        /// <summary>
        /// The collection of shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> Shipments => this.shipments;

        /// <summary>
        /// The collection of knowledgebase entries
        /// </summary>
        public IEnumerable<KnowledgebaseEntry> Entries => this.knowledgebaseEntries;

        /// <summary>
        /// This leaves both collections unchanged, so Shipments keeps returning an empty
        /// sequence after any call here.
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments)
        {
        }

        public void AddShipment(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Nothing is reloaded; the knowledgebase entries stay empty.
        /// </summary>
        public void Clear()
        {
        }

        public void RemoveShipment(ShipmentEntity shipment)
        {
        }

        public void UpdateShipment(ShipmentEntity shipment)
        {
        }
    }
}
