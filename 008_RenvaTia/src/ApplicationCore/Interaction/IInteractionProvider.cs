using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// The online commands of a store type (registered keyed by its StoreTypeCode)
    /// </summary>
    public interface IInteractionProvider
    {
        /// <summary>
        /// Commands that need no particular store
        /// </summary>
        IEnumerable<ICommand2> GetInteractions();

        /// <summary>
        /// Commands for the given store
        /// </summary>
        IEnumerable<ICommand2> GetInteractionsForStore(StoreEntity store);
    }
}
