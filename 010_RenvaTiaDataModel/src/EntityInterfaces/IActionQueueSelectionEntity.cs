using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for ActionQueueSelectionEntity
    /// </summary>
    public partial interface IActionQueueSelectionEntity
    {
        /// <summary>Gets the value of the ActionQueueSelectionID field</summary>
        long ActionQueueSelectionID { get; }
        /// <summary>Gets the value of the ActionQueueID field</summary>
        long ActionQueueID { get; }
        /// <summary>Gets the value of the EntityID field</summary>
        long EntityID { get; }
        /// <summary>Gets the ActionQueueEntity object which is related to this entity.</summary>
        IActionQueueEntity ActionQueue { get; }
        /// <summary>
        /// Gets a similar ActionQueueSelectionEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IActionQueueSelectionEntity AsReadOnly();
        /// <summary>
        /// Gets a similar ActionQueueSelectionEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IActionQueueSelectionEntity AsReadOnly(IDictionary<object, object> objectMap);


    }
}
