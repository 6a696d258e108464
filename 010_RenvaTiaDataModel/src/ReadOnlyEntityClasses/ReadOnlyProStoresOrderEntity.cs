/*
 * Extends the read-only order snapshot with the ProStores confirmation number, an optional
 * authorisation date and the name of the person who authorised it. It converts the order's
 * ProStores search rows into a read-only list, using the same map that the base constructor
 * received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProStoresOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProStoresOrderEntity : ReadOnlyOrderEntity, IProStoresOrderEntity
	{
		internal protected ReadOnlyProStoresOrderEntity(IProStoresOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ConfirmationNumber = source.ConfirmationNumber;
			AuthorizedDate = source.AuthorizedDate;
			AuthorizedBy = source.AuthorizedBy;
			// ToList materialises the list at this point, so three source rows become a fixed list
			// of three read-only rows. A null collection stays null and an empty one becomes an
			// empty list.
			ProStoresOrderSearch = source.ProStoresOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public string ConfirmationNumber { get; }
		/// <summary>
		/// Stays null when the source has no authorisation date.
		/// </summary>
		public DateTime? AuthorizedDate { get; }
		public string AuthorizedBy { get; }

		public IProStoresOrderEntity AsReadOnlyProStoresOrder() => this;
		public IProStoresOrderEntity AsReadOnlyProStoresOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IProStoresOrderSearchEntity> ProStoresOrderSearch { get; }
	}
}
