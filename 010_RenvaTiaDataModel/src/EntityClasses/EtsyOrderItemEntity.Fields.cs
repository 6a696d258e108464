// The EtsyOrderItemEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class EtsyOrderItemEntity
	{
		/// <summary> The Note property of the Entity EtsyOrderItem</summary>
		public virtual string Note
		{
			get { return (string)GetValue((int)EtsyOrderItemFieldIndex.Note, true); }
			set	{ SetValue((int)EtsyOrderItemFieldIndex.Note, value); }
		}
	}
}
