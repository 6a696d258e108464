using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ShipSense.Hashing;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// ShipSense service that does not learn or apply any knowledge
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance, RegisterAs = ComponentLifetime.Self)]
    public class ShipSenseProvider : IShipSenseService
    {
        private readonly IHashSummarizer hasher;
        private readonly HasherBase normalizer;

        /// <summary>
        /// Hasher
        /// </summary>
        public IHashSummarizer Hasher => hasher;

        /// <summary>
        /// Normalizer
        /// </summary>
        public HasherBase Normalizer => normalizer;

        /// <summary>
        /// Does not apply the entry to the order
        /// </summary>
        public void ApplyEntry(KnowledgebaseEntry knowledgebaseEntry, OrderEntity orderEntity)
        {

        }

        /// <summary>
        /// Gets an empty KnowledgebaseEntry for the order
        /// </summary>
        public KnowledgebaseEntry GetEntry(OrderEntity orderEntity)
        {
            return new KnowledgebaseEntry();
        }

        /// <summary>
        /// The shipment never has history
        /// </summary>
        public bool HasHistory(ShipmentEntity shipment)
        {
            return false;
        }

        /// <summary>
        /// Nothing to reset for the given user
        /// </summary>
        public Task ResetUserDataAsync(UserEntity user, ILockHandle lockHandle)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Does not record the shipment
        /// </summary>
        public void RecordShipment(ShipmentType2 rules, ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Gets an unsuccessful, empty fingerprint for the order
        /// </summary>
        public HashResult GetFingerprint(OrderEntity orderEntity)
        {
            return new HashResult(false, string.Empty);
        }
    }
}
