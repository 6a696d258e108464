using System.Collections.Generic;
using System.Linq;
using RenvaTia.Stores;

namespace RenvaTia.Editions
{
    public partial class EditionManager
    {
        /// <summary>
        /// The edition of each store, from the edition its licence wrote into it
        /// </summary>
        static partial void LoadStoreEditions(List<Edition> editions)
        {
            editions.AddRange(StoreLookup.GetAllStores().Select(StoreEditionFactory.CreateEdition));
        }
    }
}
