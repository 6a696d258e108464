using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AuditChangeEntity
    /// </summary>
    public partial interface IAuditChangeEntity
    {
        /// <summary>Gets the value of the AuditChangeID field</summary>
        long AuditChangeID { get; }
        /// <summary>Gets the value of the AuditID field</summary>
        long AuditID { get; }
        /// <summary>Gets the value of the ChangeType field</summary>
        int ChangeType { get; }
        /// <summary>Gets the value of the EntityID field</summary>
        long EntityID { get; }
        /// <summary>Gets the AuditEntity object which is related to this entity.</summary>
        IAuditEntity Audit { get; }
        /// <summary>Gets a collection of type AuditChangeDetailEntity which is related to this entity via a one-n relation.</summary>
        System.Collections.Generic.IEnumerable<IAuditChangeDetailEntity> AuditChangeDetails { get;}
        /// <summary>
        /// Gets a similar AuditChangeEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAuditChangeEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AuditChangeEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAuditChangeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }

}
