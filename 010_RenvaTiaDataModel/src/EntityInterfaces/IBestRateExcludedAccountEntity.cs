using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for BestRateExcludedAccountEntity
    /// </summary>
    public partial interface IBestRateExcludedAccountEntity
    {
        /// <summary>Gets the value of the AccountID field</summary>
        long AccountID { get; }
        /// <summary>
        /// Gets a similar BestRateExcludedAccountEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBestRateExcludedAccountEntity AsReadOnly();
        /// <summary>
        /// Gets a similar BestRateExcludedAccountEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBestRateExcludedAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
