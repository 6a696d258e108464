// The ShipSenseKnowledgebaseEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ShipSenseKnowledgebaseEntity
	{
		/// <summary> The Entry property of the Entity ShipSenseKnowledgebase</summary>
		public virtual byte[] Entry
		{
			get { return (byte[])GetValue((int)ShipSenseKnowledgebaseFieldIndex.Entry, true); }
			set	{ SetValue((int)ShipSenseKnowledgebaseFieldIndex.Entry, value); }
		}

		/// <summary> The Hash property of the Entity ShipSenseKnowledgebase</summary>
		public virtual string Hash
		{
			get { return (string)GetValue((int)ShipSenseKnowledgebaseFieldIndex.Hash, true); }
			set	{ SetValue((int)ShipSenseKnowledgebaseFieldIndex.Hash, value); }
		}
	}
}
