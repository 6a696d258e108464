using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Editions.Freemium
{
    /// <summary>
    /// The basic freemium edition: the freemium restrictions without freemium account data
    /// </summary>
    public class FreemiumBasicEdition : FreemiumEdition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FreemiumBasicEdition(StoreEntity store) : base(store)
        {
        }
    }
}
