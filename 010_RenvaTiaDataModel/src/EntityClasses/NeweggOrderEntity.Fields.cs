// The NeweggOrderEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class NeweggOrderEntity
	{
		/// <summary> The InstructionsCodeID property of the Entity NeweggOrder</summary>
		public virtual string InstructionsCodeID
		{
			get { return (string)GetValue((int)NeweggOrderFieldIndex.InstructionsCodeID, true); }
			set	{ SetValue((int)NeweggOrderFieldIndex.InstructionsCodeID, value); }
		}

		/// <summary> The ReturnedPrepaidInFulFillment property of the Entity NeweggOrder</summary>
		public virtual string ReturnedPrepaidInFulFillment
		{
			get { return (string)GetValue((int)NeweggOrderFieldIndex.ReturnedPrepaidInFulFillment, true); }
			set	{ SetValue((int)NeweggOrderFieldIndex.ReturnedPrepaidInFulFillment, value); }
		}

		/// <summary> The UseCmBilling property of the Entity NeweggOrder</summary>
		public virtual string UseCmBilling
		{
			get { return (string)GetValue((int)NeweggOrderFieldIndex.UseCmBilling, true); }
			set	{ SetValue((int)NeweggOrderFieldIndex.UseCmBilling, value); }
		}
	}
}
