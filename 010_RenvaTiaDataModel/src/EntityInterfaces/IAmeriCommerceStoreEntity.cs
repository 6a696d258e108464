using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmeriCommerceStoreEntity
    /// </summary>
    public partial interface IAmeriCommerceStoreEntity : IStoreEntity
    {
        /// <summary>Gets the value of the Username field</summary>
        string Username { get; }
        /// <summary>Gets the value of the Password field</summary>
        string Password { get; }
        /// <summary>Gets the value of the StoreUrl field</summary>
        string StoreUrl { get; }
        /// <summary>Gets the value of the StoreCode field</summary>
        int StoreCode { get; }
        /// <summary>Gets the value of the StatusCodes field</summary>
        string StatusCodes { get; }
        /// <summary>
        /// Gets a similar AmeriCommerceStoreEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore();
        /// <summary>
        /// Gets a similar AmeriCommerceStoreEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore(IDictionary<object, object> objectMap);
    }

}
