using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonASINEntity
    /// </summary>
    public partial interface IAmazonASINEntity
    {
        /// <summary>Gets the value of the StoreID field</summary>
        long StoreID { get; }
        /// <summary>Gets the value of the SKU field</summary>
        string SKU { get; }
        /// <summary>Gets the value of the AmazonASIN field</summary>
        string AmazonASIN { get; }
        /// <summary>
        /// Gets a similar AmazonASINEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonASINEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonASINEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonASINEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
