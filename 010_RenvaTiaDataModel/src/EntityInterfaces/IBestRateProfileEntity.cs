using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for BestRateProfileEntity
    /// </summary>
    public partial interface IBestRateProfileEntity
    {
        /// <summary>Gets the value of the ShippingProfileID field</summary>
        long ShippingProfileID { get; }
        /// <summary>Gets the value of the ServiceLevel field</summary>
        System.Nullable<int> ServiceLevel { get; }
        /// <summary>Gets the value of the InternalAllowedCarrierAccounts field</summary>
        string InternalAllowedCarrierAccounts { get; }
        /// <summary>Gets the ShippingProfileEntity object which is related to this entity.</summary>
        IShippingProfileEntity ShippingProfile { get; }
        /// <summary>
        /// Gets a similar BestRateProfileEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBestRateProfileEntity AsReadOnly();
        /// <summary>
        /// Gets a similar BestRateProfileEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBestRateProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
