// The InfopiaOrderItemEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class InfopiaOrderItemEntity
	{
		/// <summary> The CustomerNumber property of the Entity InfopiaOrderItem</summary>
		public virtual string CustomerNumber
		{
			get { return (string)GetValue((int)InfopiaOrderItemFieldIndex.CustomerNumber, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.CustomerNumber, value); }
		}

		/// <summary> The OrderReference property of the Entity InfopiaOrderItem</summary>
		public virtual string OrderReference
		{
			get { return (string)GetValue((int)InfopiaOrderItemFieldIndex.OrderReference, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.OrderReference, value); }
		}

		/// <summary> The Sku property of the Entity InfopiaOrderItem</summary>
		public virtual string Sku
		{
			get { return (string)GetValue((int)InfopiaOrderItemFieldIndex.Sku, true); }
			set	{ SetValue((int)InfopiaOrderItemFieldIndex.Sku, value); }
		}
	}
}
