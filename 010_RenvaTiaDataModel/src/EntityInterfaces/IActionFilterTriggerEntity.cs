using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for ActionFilterTriggerEntity
    /// </summary>
    public partial interface IActionFilterTriggerEntity
    {
        /// <summary>Gets the value of the ActionID field</summary>
        long ActionID { get; }
        /// <summary>Gets the value of the FilterNodeID field</summary>
        long FilterNodeID { get; }
        /// <summary>Gets the value of the Direction field</summary>
        int Direction { get; }
        /// <summary>Gets the value of the ComputerLimitedType field</summary>
        int ComputerLimitedType { get; }
        /// <summary>Gets the value of the InternalComputerLimitedList field</summary>
        string InternalComputerLimitedList { get; }
        /// <summary>
        /// Gets a similar ActionFilterTriggerEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IActionFilterTriggerEntity AsReadOnly();
        /// <summary>
        /// Gets a similar ActionFilterTriggerEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IActionFilterTriggerEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
