using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderPaymentDetailEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderPaymentDetailEntity : IOrderPaymentDetailEntity
	{
		internal protected ReadOnlyOrderPaymentDetailEntity(IOrderPaymentDetailEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OrderPaymentDetailID = source.OrderPaymentDetailID;
			RowVersion = source.RowVersion;
			OrderID = source.OrderID;
			Label = source.Label;
			Value = source.Value;
			Name = source.Name;
			Description = source.Description;
		}

		public long OrderPaymentDetailID { get; }
		public byte[] RowVersion { get; }
		public long OrderID { get; }
		public string Label { get; }
		public byte[] Value { get; }
		public string Name { get; }
		public string Description { get; }

		public IOrderPaymentDetailEntity AsReadOnly() => this;
		public IOrderPaymentDetailEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
