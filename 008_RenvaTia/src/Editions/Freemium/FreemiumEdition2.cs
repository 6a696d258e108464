using System.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Editions.Freemium
{
    /// <summary>
    /// The program's own freemium edition: the freemium restrictions, with the freemium account data and its mode
    /// </summary>
    public class FreemiumEdition2 : FreemiumEdition
    {
        readonly string freemiumData;

        /// <summary>
        /// Constructor
        /// </summary>
        public FreemiumEdition2(StoreEntity store, string freemiumData, EditionKind mode) : base(store)
        {
            this.freemiumData = freemiumData;
            Mode = mode;
        }

        /// <summary>
        /// The freemium mode
        /// </summary>
        public EditionKind Mode { get; }

        /// <summary>
        /// The freemium account data the licence gave
        /// </summary>
        public string GetFreemiumData() => freemiumData;

        /// <summary>
        /// Whether any store's edition is this freemium edition
        /// </summary>
        public static bool IsActive => EditionManager.StoreEditions.OfType<FreemiumEdition2>().Any();
    }
}
