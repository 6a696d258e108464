using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockStore'.</summary>
	[Serializable]
	public partial class OverstockStoreEntity : StoreEntity, EntityInterfaces.IOverstockStoreEntity
	{
		public OverstockStoreEntity() : base() { SetName("OverstockStoreEntity"); }
		public OverstockStoreEntity(IEntityFields2 fields) : base(fields) { SetName("OverstockStoreEntity"); }
		public OverstockStoreEntity(IValidator validator) : base(validator) { SetName("OverstockStoreEntity"); }
		public OverstockStoreEntity(long storeID) : base(storeID) { SetName("OverstockStoreEntity"); }
		public OverstockStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("OverstockStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.OverstockStoreRelations Relations
		{
			get { return new RelationClasses.OverstockStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OverstockStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockStoreEntityFactory));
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
			get { return (int)EntityType.OverstockStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)OverstockStoreFieldIndex.StoreID, true); } set { SetValue((int)OverstockStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The Username property of the entity OverstockStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Username, true); } set { SetValue((int)OverstockStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity OverstockStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)OverstockStoreFieldIndex.Password, true); } set { SetValue((int)OverstockStoreFieldIndex.Password, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockStoreEntity AsReadOnlyOverstockStore()
		{
			return AsReadOnlyOverstockStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockStoreEntity AsReadOnlyOverstockStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockStoreEntity(this, objectMap);
		}

	}
}
