using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Represents an alternate order number to find a ClickCart Pro order by.
    /// </summary>
    public interface IClickCartProOrderSearchEntity
	{
		/// <summary>
		/// The primary key for the ClickCartPro SearchID table. All iterations of an order ID that are used to find an order have this ID, including the OriginalOrderID.
		/// </summary>
		long ClickCartProOrderSearchID { get; }
		/// <summary>
		/// The RenvaTia order id
		/// </summary>
		long OrderID { get; }
		/// <summary>
		/// ClickCart Pro OrderID for the order
		/// </summary>
        string ClickCartProOrderID { get; }
		/// <summary>
		/// The OrderID, but before we started using it as megaprimary column, used for renames
		/// </summary>
		long OriginalOrderID { get; }
		

		/// <summary>
		/// Many to one relation to ClickCartProOrder
		/// </summary>
        IClickCartProOrderEntity ClickCartProOrder { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IClickCartProOrderSearchEntity AsReadOnly();

		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IClickCartProOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
