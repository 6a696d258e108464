using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// A order specific to the Commerce Interface store platform.
	/// </summary>
	public interface ICommerceInterfaceOrderEntity : IOrderEntity
	{
        /// <summary>
        /// OrderID from Commerce Interface.  This is related to, but not the same as, the RenvaTia order number.
        /// </summary>
        string CommerceInterfaceOrderNumber { get; }

		/// <summary>
		/// Zero to many search entities.  Used for finding this orders in RenvaTia based on their platform specific number. 
		/// </summary>
        IEnumerable<ICommerceInterfaceOrderSearchEntity> CommerceInterfaceOrderSearch { get; }

		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder();

		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder(IDictionary<object, object> objectMap);
	}
}
