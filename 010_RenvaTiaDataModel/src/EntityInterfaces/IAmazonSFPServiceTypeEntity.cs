using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonSFPServiceTypeEntity
    /// </summary>
    public partial interface IAmazonSFPServiceTypeEntity
    {
        /// <summary>Gets the value of the AmazonSFPServiceTypeID field</summary>
        int AmazonSFPServiceTypeID { get; }
        /// <summary>Gets the value of the ApiValue field</summary>
        string ApiValue { get; }
        /// <summary>Gets the value of the Description field</summary>
        string Description { get; }
        /// <summary>Gets the value of the PlatformApiCode field</summary>
        string PlatformApiCode { get; }
        /// <summary>
        /// Gets a similar AmazonSFPServiceTypeEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSFPServiceTypeEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonSFPServiceTypeEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSFPServiceTypeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
