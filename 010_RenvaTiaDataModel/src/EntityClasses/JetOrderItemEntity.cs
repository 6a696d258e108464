using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetOrderItem'.</summary>
	[Serializable]
	public partial class JetOrderItemEntity : OrderItemEntity, EntityInterfaces.IJetOrderItemEntity
	{
		public JetOrderItemEntity() : base() { SetName("JetOrderItemEntity"); }
		public JetOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("JetOrderItemEntity"); }
		public JetOrderItemEntity(IValidator validator) : base(validator) { SetName("JetOrderItemEntity"); }
		public JetOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("JetOrderItemEntity"); }
		public JetOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("JetOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected JetOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.JetOrderItemRelations Relations
		{
			get { return new RelationClasses.JetOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetOrderItemEntityFactory));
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
			get { return (int)EntityType.JetOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)JetOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The MerchantSku property of the entity JetOrderItem.</summary>
		public virtual string MerchantSku
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.MerchantSku, true); } set { SetValue((int)JetOrderItemFieldIndex.MerchantSku, value); }
		}

		/// <summary>The JetOrderItemID property of the entity JetOrderItem.</summary>
		public virtual string JetOrderItemID
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.JetOrderItemID, true); } set { SetValue((int)JetOrderItemFieldIndex.JetOrderItemID, value); }
		}

		/// <summary>The OrderForMsku property of the entity JetOrderItem.</summary>
		public virtual string OrderForMsku
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.OrderForMsku, true); } set { SetValue((int)JetOrderItemFieldIndex.OrderForMsku, value); }
		}

		/// <summary>The ItemConditionType property of the entity JetOrderItem.</summary>
		public virtual string ItemConditionType
		{
			get { return (string)GetValue((int)JetOrderItemFieldIndex.ItemConditionType, true); } set { SetValue((int)JetOrderItemFieldIndex.ItemConditionType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IJetOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IJetOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetOrderItemEntity(this, objectMap);
		}

	}
}
