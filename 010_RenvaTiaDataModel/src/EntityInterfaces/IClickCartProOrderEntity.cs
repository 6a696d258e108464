using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// A order specific to the ClickCart Pro store platform.
	/// </summary>
	public interface IClickCartProOrderEntity : IOrderEntity
	{
        /// <summary>
        /// OrderID from ClickCart Pro.  This is related to, but not the same as, the RenvaTia order number.
        /// </summary>
        string ClickCartProOrderID { get; }

		/// <summary>
		/// Zero to many search entities.  Used for finding this orders in RenvaTia based on their platform specific number. 
		/// </summary>
        IEnumerable<IClickCartProOrderSearchEntity> ClickCartProOrderSearch { get; }

		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IClickCartProOrderEntity AsReadOnlyClickCartProOrder();

		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IClickCartProOrderEntity AsReadOnlyClickCartProOrder(IDictionary<object, object> objectMap);
	}
}
