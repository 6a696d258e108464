using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;

namespace RenvaTia.Actions
{
    /// <summary>
    /// The computers an action queue is limited to, from its comma delimited list; an empty list sets no limit
    /// </summary>
    public class ComputerLimitedCollection
    {
        readonly List<long> computerIDs;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerLimitedCollection(string computerLimitedList)
        {
            computerIDs = computerLimitedList.ParseDelimitedList<long>().ToList();
        }

        /// <summary>
        /// Indicates if the computer may run the queue: any computer when the list is empty, else only the listed ones
        /// </summary>
        public bool IsComputerAuthorized(long computerID)
        {
            return computerIDs.Count == 0 || computerIDs.Contains(computerID);
        }
    }
}
