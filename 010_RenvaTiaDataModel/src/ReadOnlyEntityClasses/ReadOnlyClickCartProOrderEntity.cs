/*
 * Extends the read-only order snapshot with a ClickCartPro order id and read-only copies of its
 * search rows, each converted with the shared map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ClickCartProOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyClickCartProOrderEntity : ReadOnlyOrderEntity, IClickCartProOrderEntity
	{
		internal protected ReadOnlyClickCartProOrderEntity(IClickCartProOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ClickCartProOrderID = source.ClickCartProOrderID;
			// ToList converts every search row during construction and stores a fixed list; a null
			// collection stays null.
			ClickCartProOrderSearch = source.ClickCartProOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public string ClickCartProOrderID { get; }

		public IClickCartProOrderEntity AsReadOnlyClickCartProOrder() => this;
		public IClickCartProOrderEntity AsReadOnlyClickCartProOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IClickCartProOrderSearchEntity> ClickCartProOrderSearch { get; }
	}
}
