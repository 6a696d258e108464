// The NeweggOrderItemEntity fields its FieldIndex enum and interface name but its class lacked.

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class NeweggOrderItemEntity
	{
		/// <summary> The BuyerCost property of the Entity NeweggOrderItem</summary>
		public virtual string BuyerCost
		{
			get { return (string)GetValue((int)NeweggOrderItemFieldIndex.BuyerCost, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.BuyerCost, value); }
		}

		/// <summary> The BuyerSKU property of the Entity NeweggOrderItem</summary>
		public virtual string BuyerSKU
		{
			get { return (string)GetValue((int)NeweggOrderItemFieldIndex.BuyerSKU, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.BuyerSKU, value); }
		}

		/// <summary> The EstimatedDeliveryDate property of the Entity NeweggOrderItem</summary>
		public virtual string EstimatedDeliveryDate
		{
			get { return (string)GetValue((int)NeweggOrderItemFieldIndex.EstimatedDeliveryDate, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.EstimatedDeliveryDate, value); }
		}

		/// <summary> The OriginalSKU property of the Entity NeweggOrderItem</summary>
		public virtual string OriginalSKU
		{
			get { return (string)GetValue((int)NeweggOrderItemFieldIndex.OriginalSKU, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.OriginalSKU, value); }
		}

		/// <summary> The RequestedQuantity property of the Entity NeweggOrderItem</summary>
		public virtual string RequestedQuantity
		{
			get { return (string)GetValue((int)NeweggOrderItemFieldIndex.RequestedQuantity, true); }
			set	{ SetValue((int)NeweggOrderItemFieldIndex.RequestedQuantity, value); }
		}
	}
}
