using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonOrderSearchEntity
    /// </summary>
    public partial interface IAmazonOrderSearchEntity
    {
        /// <summary>Gets the value of the AmazonOrderSearchID field</summary>
        long AmazonOrderSearchID { get; }
        /// <summary>Gets the value of the OrderID field</summary>
        long OrderID { get; }
        /// <summary>Gets the value of the AmazonOrderID field</summary>
        string AmazonOrderID { get; }
        /// <summary>Gets the value of the OriginalOrderID field</summary>
        long OriginalOrderID { get; }
        /// <summary>Gets the AmazonOrderEntity object which is related to this entity.</summary>
        IAmazonOrderEntity AmazonOrder { get;}
        /// <summary>
        /// Gets a similar AmazonOrderSearchEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonOrderSearchEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonOrderSearchEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
