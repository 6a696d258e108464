using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for BigCommerceOrderItemEntity
    /// </summary>
    public partial interface IBigCommerceOrderItemEntity : IOrderItemEntity
    {
        /// <summary>Gets the value of the OrderAddressID field</summary>
        long OrderAddressID { get; }
        /// <summary>Gets the value of the OrderProductID field</summary>
        long OrderProductID { get; }
        /// <summary>Gets the value of the IsDigitalItem field</summary>
        bool IsDigitalItem { get; }
        /// <summary>Gets the value of the EventDate field</summary>
        System.Nullable<System.DateTime> EventDate { get; }
        /// <summary>Gets the value of the EventName field</summary>
        string EventName { get; }
        /// <summary>Gets the value of the ParentOrderProductID field</summary>
        System.Nullable<long> ParentOrderProductID { get; }
        /// <summary>
        /// Gets a similar BigCommerceOrderItemEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem();
        /// <summary>
        /// Gets a similar BigCommerceOrderItemEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem(IDictionary<object, object> objectMap);
    }

}
