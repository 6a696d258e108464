using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonSFPProfileEntity
    /// </summary>
    public partial interface IAmazonSFPProfileEntity
    {
        /// <summary>Gets the value of the ShippingProfileID field</summary>
        long ShippingProfileID { get; }
        /// <summary>Gets the value of the DeliveryExperience field</summary>
        System.Nullable<int> DeliveryExperience { get; }
        /// <summary>Gets the value of the ShippingServiceID field</summary>
        string ShippingServiceID { get; }
        /// <summary>Gets the value of the Reference1 field</summary>
        string Reference1 { get; }
        /// <summary>Gets the ShippingProfileEntity object which is related to this entity.</summary>
        IShippingProfileEntity ShippingProfile { get; }
        /// <summary>
        /// Gets a similar AmazonSFPProfileEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSFPProfileEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonSFPProfileEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSFPProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
