// The SearsOrderItemEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class SearsOrderItemEntity
	{
		/// <summary> The LineNumber property of the Entity SearsOrderItem</summary>
		public virtual int LineNumber
		{
			get { return (int)GetValue((int)SearsOrderItemFieldIndex.LineNumber, true); }
			set	{ SetValue((int)SearsOrderItemFieldIndex.LineNumber, value); }
		}
	}
}
