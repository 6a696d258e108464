/*
 * Extends the read-only order snapshot with a CommerceInterface order number and read-only copies
 * of its search rows, built through the shared object map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a CommerceInterfaceOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyCommerceInterfaceOrderEntity : ReadOnlyOrderEntity, ICommerceInterfaceOrderEntity
	{
		internal protected ReadOnlyCommerceInterfaceOrderEntity(ICommerceInterfaceOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			CommerceInterfaceOrderNumber = source.CommerceInterfaceOrderNumber;
			// ToList makes the conversions run now, with the map live, so the result does not
			// change later. A null collection stays null and an empty one stays empty.
			CommerceInterfaceOrderSearch = source.CommerceInterfaceOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public string CommerceInterfaceOrderNumber { get; }

		public ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder() => this;
		public ICommerceInterfaceOrderEntity AsReadOnlyCommerceInterfaceOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<ICommerceInterfaceOrderSearchEntity> CommerceInterfaceOrderSearch { get; }
	}
}
