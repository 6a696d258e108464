using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ClickCartProOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyClickCartProOrderEntity : IClickCartProOrderEntity
	{
		internal protected ReadOnlyClickCartProOrderEntity(IClickCartProOrderEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
		}


		public IClickCartProOrderEntity AsReadOnly() => this;
		public IClickCartProOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
