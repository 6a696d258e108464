using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearsOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearsOrderItemEntity : ISearsOrderItemEntity
	{
		internal protected ReadOnlySearsOrderItemEntity(ISearsOrderItemEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ItemCode = source.ItemCode;
			LineNumber = source.LineNumber;
			MarketplaceName = source.MarketplaceName;
			PurchasePrice = source.PurchasePrice;
			Reductions = source.Reductions;
			WeightRange = source.WeightRange;
		}

		public long ItemCode { get; }
		public int LineNumber { get; }
		public string MarketplaceName { get; }
		public decimal PurchasePrice { get; }
		public decimal Reductions { get; }
		public string WeightRange { get; }

		public ISearsOrderItemEntity AsReadOnly() => this;
		public ISearsOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
