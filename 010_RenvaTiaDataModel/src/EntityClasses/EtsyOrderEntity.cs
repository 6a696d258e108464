using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EtsyOrder'.</summary>
	[Serializable]
	public partial class EtsyOrderEntity : CommonEntityBase
	{
		public EtsyOrderEntity() : base("EtsyOrderEntity") { InitClassEmpty(null, null); }
		public EtsyOrderEntity(IEntityFields2 fields) : base("EtsyOrderEntity") { InitClassEmpty(null, fields); }
		public EtsyOrderEntity(IValidator validator) : base("EtsyOrderEntity") { InitClassEmpty(validator, null); }
		public EtsyOrderEntity(long orderID) : this(orderID, null) { }
		public EtsyOrderEntity(long orderID, IValidator validator) : base("EtsyOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected EtsyOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EtsyOrderRelations Relations
		{
			get { return new RelationClasses.EtsyOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EtsyOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EtsyOrderEntityFactory));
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
			get { return (int)EntityType.EtsyOrderEntity; }
		}

		/// <summary>The OrderID property of the entity EtsyOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)EtsyOrderFieldIndex.OrderID, true); } set { SetValue((int)EtsyOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The GiftMessageEmpty property of the entity EtsyOrder.</summary>
		public virtual bool GiftMessageEmpty
		{
			get { return (bool)GetValue((int)EtsyOrderFieldIndex.GiftMessageEmpty, true); } set { SetValue((int)EtsyOrderFieldIndex.GiftMessageEmpty, value); }
		}

		/// <summary>The IsDigital property of the entity EtsyOrder.</summary>
		public virtual bool IsDigital
		{
			get { return (bool)GetValue((int)EtsyOrderFieldIndex.IsDigital, true); } set { SetValue((int)EtsyOrderFieldIndex.IsDigital, value); }
		}

	}
}
