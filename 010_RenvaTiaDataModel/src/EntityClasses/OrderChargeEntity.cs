using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderCharge'.</summary>
	[Serializable]
	public partial class OrderChargeEntity : CommonEntityBase, EntityInterfaces.IOrderChargeEntity
	{
		public OrderChargeEntity() : base("OrderChargeEntity") { InitClassEmpty(null, null); }
		public OrderChargeEntity(IEntityFields2 fields) : base("OrderChargeEntity") { InitClassEmpty(null, fields); }
		public OrderChargeEntity(IValidator validator) : base("OrderChargeEntity") { InitClassEmpty(validator, null); }
		public OrderChargeEntity(long orderChargeID) : this(orderChargeID, null) { }
		public OrderChargeEntity(long orderChargeID, IValidator validator) : base("OrderChargeEntity") { InitClassEmpty(validator, null); this.OrderChargeID = orderChargeID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderChargeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OrderChargeRelations Relations
		{
			get { return new RelationClasses.OrderChargeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderChargeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderChargeEntityFactory));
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
			get { return (int)EntityType.OrderChargeEntity; }
		}

		/// <summary>The OrderChargeID property of the entity OrderCharge.</summary>
		public virtual long OrderChargeID
		{
			get { return (long)GetValue((int)OrderChargeFieldIndex.OrderChargeID, true); } set { SetValue((int)OrderChargeFieldIndex.OrderChargeID, value); }
		}

		/// <summary>The RowVersion property of the entity OrderCharge.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderChargeFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity OrderCharge.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderChargeFieldIndex.OrderID, true); } set { SetValue((int)OrderChargeFieldIndex.OrderID, value); }
		}

		/// <summary>The Type property of the entity OrderCharge.</summary>
		public virtual string Type
		{
			get { return (string)GetValue((int)OrderChargeFieldIndex.Type, true); } set { SetValue((int)OrderChargeFieldIndex.Type, value); }
		}

		/// <summary>The Description property of the entity OrderCharge.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OrderChargeFieldIndex.Description, true); } set { SetValue((int)OrderChargeFieldIndex.Description, value); }
		}

		/// <summary>The Amount property of the entity OrderCharge.</summary>
		public virtual decimal Amount
		{
			get { return (decimal)GetValue((int)OrderChargeFieldIndex.Amount, true); } set { SetValue((int)OrderChargeFieldIndex.Amount, value); }
		}

		/// <summary>The HubChargeID property of the entity OrderCharge.</summary>
		public virtual string HubChargeID
		{
			get { return (string)GetValue((int)OrderChargeFieldIndex.HubChargeID, true); } set { SetValue((int)OrderChargeFieldIndex.HubChargeID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderChargeEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderChargeEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderChargeEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderChargeEntity(this, objectMap);
		}
	}
}
