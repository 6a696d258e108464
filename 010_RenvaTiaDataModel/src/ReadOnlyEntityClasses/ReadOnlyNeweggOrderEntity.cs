/*
 * Adds six order values to the read-only order copy, after the base constructor has copied the
 * common order data and registered this object in objectMap.
 */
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

		/// <summary>
		/// The nullable types mirror the source: a missing InvoiceNumber, RefundAmount or
		/// IsAutoVoid stays null rather than becoming 0 or false.
		/// </summary>
		public long? InvoiceNumber { get; }
		public decimal? RefundAmount { get; }
		public bool? IsAutoVoid { get; }
		public string InstructionsCodeID { get; }
		public string ReturnedPrepaidInFulFillment { get; }
		public string UseCmBilling { get; }
	}
}
