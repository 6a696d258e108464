// The InfopiaStoreEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class InfopiaStoreEntity
	{
		/// <summary> The AccountNumber property of the Entity InfopiaStore</summary>
		public virtual string AccountNumber
		{
			get { return (string)GetValue((int)InfopiaStoreFieldIndex.AccountNumber, true); }
			set	{ SetValue((int)InfopiaStoreFieldIndex.AccountNumber, value); }
		}
	}
}
