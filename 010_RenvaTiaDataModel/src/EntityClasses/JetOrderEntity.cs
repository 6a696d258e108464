using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetOrder'.</summary>
	[Serializable]
	public partial class JetOrderEntity : OrderEntity, EntityInterfaces.IJetOrderEntity
	{
		public JetOrderEntity() : base() { SetName("JetOrderEntity"); }
		public JetOrderEntity(IEntityFields2 fields) : base(fields) { SetName("JetOrderEntity"); }
		public JetOrderEntity(IValidator validator) : base(validator) { SetName("JetOrderEntity"); }
		public JetOrderEntity(long orderID) : base(orderID) { SetName("JetOrderEntity"); }
		public JetOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("JetOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected JetOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.JetOrderRelations Relations
		{
			get { return new RelationClasses.JetOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.JetOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)JetOrderFieldIndex.OrderID, true); } set { SetValue((int)JetOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The MerchantOrderId property of the entity JetOrder.</summary>
		public virtual string MerchantOrderId
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.MerchantOrderId, true); } set { SetValue((int)JetOrderFieldIndex.MerchantOrderId, value); }
		}

		/// <summary>The TwoDayGroup property of the entity JetOrder.</summary>
		public virtual string TwoDayGroup
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.TwoDayGroup, true); } set { SetValue((int)JetOrderFieldIndex.TwoDayGroup, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public override EntityInterfaces.IOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public override EntityInterfaces.IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetOrderEntity(this, objectMap);
		}


		/// <summary>Creates a read-only copy of this entity as a IJetOrderEntity.</summary>
		public virtual EntityInterfaces.IJetOrderEntity AsReadOnlyJetOrder() => (EntityInterfaces.IJetOrderEntity)AsReadOnly();

		/// <summary>Creates a read-only copy of this entity as a IJetOrderEntity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IJetOrderEntity AsReadOnlyJetOrder(IDictionary<object, object> objectMap) => (EntityInterfaces.IJetOrderEntity)AsReadOnly(objectMap);

		/// <summary>The related entities of type 'JetOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<JetOrderSearchEntity> JetOrderSearch { get; } = new HelperClasses.EntityCollection<JetOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IJetOrderSearchEntity> EntityInterfaces.IJetOrderEntity.JetOrderSearch => JetOrderSearch;
	}
}
