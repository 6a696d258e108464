using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EtsyOrder'.</summary>
	[Serializable]
	public partial class EtsyOrderEntity : OrderEntity, EntityInterfaces.IEtsyOrderEntity
	{
		public EtsyOrderEntity() : base() { SetName("EtsyOrderEntity"); }
		public EtsyOrderEntity(IEntityFields2 fields) : base(fields) { SetName("EtsyOrderEntity"); }
		public EtsyOrderEntity(IValidator validator) : base(validator) { SetName("EtsyOrderEntity"); }
		public EtsyOrderEntity(long orderID) : base(orderID) { SetName("EtsyOrderEntity"); }
		public EtsyOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("EtsyOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected EtsyOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.EtsyOrderRelations Relations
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
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EtsyOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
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

		/// <summary>The WasPaid property of the entity EtsyOrder.</summary>
		public virtual bool WasPaid
		{
			get { return (bool)GetValue((int)EtsyOrderFieldIndex.WasPaid, true); } set { SetValue((int)EtsyOrderFieldIndex.WasPaid, value); }
		}

		/// <summary>The WasShipped property of the entity EtsyOrder.</summary>
		public virtual bool WasShipped
		{
			get { return (bool)GetValue((int)EtsyOrderFieldIndex.WasShipped, true); } set { SetValue((int)EtsyOrderFieldIndex.WasShipped, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IEtsyOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IEtsyOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEtsyOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEtsyOrderEntity(this, objectMap);
		}

	}
}
