using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Base of every entity of the model.</summary>
	[Serializable]
	public abstract partial class CommonEntityBase : EntityBase2
	{
		protected CommonEntityBase() { }
		protected CommonEntityBase(string name) : base(name) { }
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>When set, saves and deletes of this entity skip the concurrency check.</summary>
		public bool IgnoreConcurrency { get; set; }

		/// <summary>The fields of this entity's type, from the model's field infos.</summary>
		protected override IEntityFields2 CreateFields()
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFields(InheritanceInfoProviderSingleton.GetInstance(), ((EntityType)LLBLGenProEntityTypeValue).ToString());
		}

		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
	}
}
