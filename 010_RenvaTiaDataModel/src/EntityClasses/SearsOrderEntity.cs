using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsOrder'.</summary>
	[Serializable]
	public partial class SearsOrderEntity : OrderEntity, EntityInterfaces.ISearsOrderEntity
	{
		public SearsOrderEntity() : base() { SetName("SearsOrderEntity"); }
		public SearsOrderEntity(IEntityFields2 fields) : base(fields) { SetName("SearsOrderEntity"); }
		public SearsOrderEntity(IValidator validator) : base(validator) { SetName("SearsOrderEntity"); }
		public SearsOrderEntity(long orderID) : base(orderID) { SetName("SearsOrderEntity"); }
		public SearsOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("SearsOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected SearsOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.SearsOrderRelations Relations
		{
			get { return new RelationClasses.SearsOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearsOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsOrderEntityFactory));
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
			get { return (int)EntityType.SearsOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)SearsOrderFieldIndex.OrderID, true); } set { SetValue((int)SearsOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The PoNumber property of the entity SearsOrder.</summary>
		public virtual string PoNumber
		{
			get { return (string)GetValue((int)SearsOrderFieldIndex.PoNumber, true); } set { SetValue((int)SearsOrderFieldIndex.PoNumber, value); }
		}

		/// <summary>The PoNumberWithDate property of the entity SearsOrder.</summary>
		public virtual string PoNumberWithDate
		{
			get { return (string)GetValue((int)SearsOrderFieldIndex.PoNumberWithDate, true); } set { SetValue((int)SearsOrderFieldIndex.PoNumberWithDate, value); }
		}

		/// <summary>The LocationID property of the entity SearsOrder.</summary>
		public virtual int LocationID
		{
			get { return (int)GetValue((int)SearsOrderFieldIndex.LocationID, true); } set { SetValue((int)SearsOrderFieldIndex.LocationID, value); }
		}

		/// <summary>The Commission property of the entity SearsOrder.</summary>
		public virtual decimal Commission
		{
			get { return (decimal)GetValue((int)SearsOrderFieldIndex.Commission, true); } set { SetValue((int)SearsOrderFieldIndex.Commission, value); }
		}

		/// <summary>The CustomerPickup property of the entity SearsOrder.</summary>
		public virtual bool CustomerPickup
		{
			get { return (bool)GetValue((int)SearsOrderFieldIndex.CustomerPickup, true); } set { SetValue((int)SearsOrderFieldIndex.CustomerPickup, value); }
		}

		/// <summary>The related entities of type 'SearsOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<SearsOrderSearchEntity> SearsOrderSearch { get; } = new HelperClasses.EntityCollection<SearsOrderSearchEntity>();
		IEnumerable<EntityInterfaces.ISearsOrderSearchEntity> EntityInterfaces.ISearsOrderEntity.SearsOrderSearch => SearsOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsOrderEntity AsReadOnlySearsOrder()
		{
			return AsReadOnlySearsOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsOrderEntity AsReadOnlySearsOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsOrderEntity(this, objectMap);
		}

	}
}
