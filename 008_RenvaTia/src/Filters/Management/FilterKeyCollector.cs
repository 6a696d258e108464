/*
 * Expands a saved filter's stored sequence into filter nodes and passes their IDs, in the order
 * the factory returns them, to EntityKeyFormatter, returning its list directly.
 */
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Filters.Management
{
    public class FilterKeyCollector
    {
        public List<string> CollectFilterKeys(FilterNodeEntity savedFilterSequence)
        {
            List<FilterNodeEntity> filterNodes = new List<FilterNodeEntity>();
            // A null savedFilterSequence throws here when its FilterSequence is read.
            filterNodes.AddRange(FilterNodeFactory.ConvertFilterSequenceToFilterNodeCollection(savedFilterSequence.FilterSequence));

            return EntityKeyFormatter.ForeignKeyUpdatingValidateSupportedJoins(filterNodes.Select(n => n.FilterNodeID).ToList());
        }
    }
}
