using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonOrderItemEntity
    /// </summary>
    public partial interface IAmazonOrderItemEntity : IOrderItemEntity
    {
        /// <summary>Gets the value of the AmazonOrderItemCode field</summary>
        string AmazonOrderItemCode { get; }
        /// <summary>Gets the value of the ASIN field</summary>
        string ASIN { get; }
        /// <summary>Gets the value of the ConditionNote field</summary>
        string ConditionNote { get; }
        /// <summary>
        /// Gets a similar AmazonOrderItemEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem();
        /// <summary>
        /// Gets a similar AmazonOrderItemEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem(IDictionary<object, object> objectMap);

    }
}
