using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a NeweggOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyNeweggOrderEntity : ReadOnlyOrderEntity, INeweggOrderEntity
	{
		internal protected ReadOnlyNeweggOrderEntity(INeweggOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			InvoiceNumber = source.InvoiceNumber;
			RefundAmount = source.RefundAmount;
			IsAutoVoid = source.IsAutoVoid;
			InstructionsCodeID = source.InstructionsCodeID;
			ReturnedPrepaidInFulFillment = source.ReturnedPrepaidInFulFillment;
			UseCmBilling = source.UseCmBilling;
		}

		public string InvoiceNumber { get; }
		public string RefundAmount { get; }
		public string IsAutoVoid { get; }
		public System.Nullable<long> InstructionsCodeID { get; }
		public System.Nullable<decimal> ReturnedPrepaidInFulFillment { get; }
		public System.Nullable<bool> UseCmBilling { get; }

		public new INeweggOrderEntity AsReadOnly() => this;
		public new INeweggOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
