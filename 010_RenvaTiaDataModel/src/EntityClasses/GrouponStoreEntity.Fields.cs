// The GrouponStoreEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class GrouponStoreEntity
	{
		/// <summary> The MerchantToken property of the Entity GrouponStore</summary>
		public virtual string MerchantToken
		{
			get { return (string)GetValue((int)GrouponStoreFieldIndex.MerchantToken, true); }
			set	{ SetValue((int)GrouponStoreFieldIndex.MerchantToken, value); }
		}

		/// <summary> The Warehouses property of the Entity GrouponStore</summary>
		public virtual string Warehouses
		{
			get { return (string)GetValue((int)GrouponStoreFieldIndex.Warehouses, true); }
			set	{ SetValue((int)GrouponStoreFieldIndex.Warehouses, value); }
		}
	}
}
