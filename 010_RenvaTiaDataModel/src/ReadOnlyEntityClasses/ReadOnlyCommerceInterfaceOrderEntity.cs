using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a CommerceInterfaceOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyCommerceInterfaceOrderEntity : ICommerceInterfaceOrderEntity
	{
		internal protected ReadOnlyCommerceInterfaceOrderEntity(ICommerceInterfaceOrderEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
		}


		public ICommerceInterfaceOrderEntity AsReadOnly() => this;
		public ICommerceInterfaceOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
