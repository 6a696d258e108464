using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PayPalOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPayPalOrderEntity : IPayPalOrderEntity
	{
		internal protected ReadOnlyPayPalOrderEntity(IPayPalOrderEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
		}


		public IPayPalOrderEntity AsReadOnly() => this;
		public IPayPalOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
