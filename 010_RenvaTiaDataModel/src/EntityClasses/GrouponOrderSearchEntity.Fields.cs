// The GrouponOrderSearchEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class GrouponOrderSearchEntity
	{
		/// <summary> The DealId property of the Entity GrouponOrderSearch</summary>
		public virtual string DealId
		{
			get { return (string)GetValue((int)GrouponOrderSearchFieldIndex.DealId, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.DealId, value); }
		}

		/// <summary> The OrderItemID property of the Entity GrouponOrderSearch</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)GrouponOrderSearchFieldIndex.OrderItemID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.OrderItemID, value); }
		}

		/// <summary> The OrderNumber property of the Entity GrouponOrderSearch</summary>
		public virtual long OrderNumber
		{
			get { return (long)GetValue((int)GrouponOrderSearchFieldIndex.OrderNumber, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.OrderNumber, value); }
		}

		/// <summary> The StoreID property of the Entity GrouponOrderSearch</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)GrouponOrderSearchFieldIndex.StoreID, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.StoreID, value); }
		}

		/// <summary> The VoucherCode property of the Entity GrouponOrderSearch</summary>
		public virtual string VoucherCode
		{
			get { return (string)GetValue((int)GrouponOrderSearchFieldIndex.VoucherCode, true); }
			set	{ SetValue((int)GrouponOrderSearchFieldIndex.VoucherCode, value); }
		}
	}
}
