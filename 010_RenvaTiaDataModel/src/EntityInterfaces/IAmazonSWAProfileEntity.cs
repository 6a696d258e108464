using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonSWAProfile
    /// </summary>
    public partial interface IAmazonSWAProfileEntity
    {
        /// <summary>Gets the value of the ShippingProfileID field</summary>
        long ShippingProfileID { get; }
        /// <summary>Gets the value of the AmazonSWAAccountID field</summary>
        long? AmazonSWAAccountID { get; }
        /// <summary>Gets the value of the Service field</summary>
        int? Service { get; }
        /// <summary>Gets the ShippingProfileEntity object which is related to this entity.</summary>
        IShippingProfileEntity ShippingProfile { get; }
        /// <summary>
        /// Gets a similar AmazonSWAProfileEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSWAProfileEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonSWAProfileEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSWAProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
