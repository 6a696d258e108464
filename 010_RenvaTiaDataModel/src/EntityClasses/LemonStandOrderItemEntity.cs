using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandOrderItem'.</summary>
	[Serializable]
	public partial class LemonStandOrderItemEntity : CommonEntityBase
	{
		public LemonStandOrderItemEntity() : base("LemonStandOrderItemEntity") { InitClassEmpty(null, null); }
		public LemonStandOrderItemEntity(IEntityFields2 fields) : base("LemonStandOrderItemEntity") { InitClassEmpty(null, fields); }
		public LemonStandOrderItemEntity(IValidator validator) : base("LemonStandOrderItemEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.LemonStandOrderItemRelations Relations
		{
			get { return new RelationClasses.LemonStandOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandOrderItemEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.LemonStandOrderItemEntity; }
		}

	}
}
