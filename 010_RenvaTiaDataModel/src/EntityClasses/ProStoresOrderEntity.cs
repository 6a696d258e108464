using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProStoresOrder'.</summary>
	[Serializable]
	public partial class ProStoresOrderEntity : OrderEntity, EntityInterfaces.IProStoresOrderEntity
	{
		public ProStoresOrderEntity() : base() { SetName("ProStoresOrderEntity"); }
		public ProStoresOrderEntity(IEntityFields2 fields) : base(fields) { SetName("ProStoresOrderEntity"); }
		public ProStoresOrderEntity(IValidator validator) : base(validator) { SetName("ProStoresOrderEntity"); }
		public ProStoresOrderEntity(long orderID) : base(orderID) { SetName("ProStoresOrderEntity"); }
		public ProStoresOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("ProStoresOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ProStoresOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ProStoresOrderRelations Relations
		{
			get { return new RelationClasses.ProStoresOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProStoresOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProStoresOrderEntityFactory));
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
			get { return (int)EntityType.ProStoresOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			get { return (long)GetValue((int)ProStoresOrderFieldIndex.OrderID, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The ConfirmationNumber property of the entity ProStoresOrder.</summary>
		public virtual string ConfirmationNumber
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ConfirmationNumber, true); } set { SetValue((int)ProStoresOrderFieldIndex.ConfirmationNumber, value); }
		}

		/// <summary>The AuthorizedDate property of the entity ProStoresOrder.</summary>
		public virtual DateTime? AuthorizedDate
		{
			get { return (DateTime?)GetValue((int)ProStoresOrderFieldIndex.AuthorizedDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.AuthorizedDate, value); }
		}

		/// <summary>The AuthorizedBy property of the entity ProStoresOrder.</summary>
		public virtual string AuthorizedBy
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.AuthorizedBy, true); } set { SetValue((int)ProStoresOrderFieldIndex.AuthorizedBy, value); }
		}


		/// <summary>The related entities of type 'ProStoresOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ProStoresOrderSearchEntity> ProStoresOrderSearch { get; } = new HelperClasses.EntityCollection<ProStoresOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IProStoresOrderSearchEntity> EntityInterfaces.IProStoresOrderEntity.ProStoresOrderSearch => ProStoresOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProStoresOrderEntity AsReadOnlyProStoresOrder()
		{
			return AsReadOnlyProStoresOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProStoresOrderEntity AsReadOnlyProStoresOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProStoresOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProStoresOrderEntity(this, objectMap);
		}

	}
}
