/*
 * Extends the read-only order snapshot with a PayPal transaction ID, fee and two integer status
 * codes. It then converts the order's PayPal search rows into a read-only list, using the map that
 * the base constructor received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PayPalOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPayPalOrderEntity : ReadOnlyOrderEntity, IPayPalOrderEntity
	{
		internal protected ReadOnlyPayPalOrderEntity(IPayPalOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			TransactionID = source.TransactionID;
			AddressStatus = source.AddressStatus;
			PayPalFee = source.PayPalFee;
			PaymentStatus = source.PaymentStatus;
			// The conversion runs eagerly through ToList, so one source search row produces a
			// one-element list that is fixed at this point. A null source collection yields null,
			// not an empty list.
			PayPalOrderSearch = source.PayPalOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public string TransactionID { get; }
		public int AddressStatus { get; }
		public decimal PayPalFee { get; }
		public int PaymentStatus { get; }

		public IPayPalOrderEntity AsReadOnlyPayPalOrder() => this;
		public IPayPalOrderEntity AsReadOnlyPayPalOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IPayPalOrderSearchEntity> PayPalOrderSearch { get; }
	}
}
