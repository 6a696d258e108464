using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RakutenStore'.</summary>
	[Serializable]
	public partial class RakutenStoreEntity : StoreEntity, EntityInterfaces.IRakutenStoreEntity
	{
		public RakutenStoreEntity() : base() { SetName("RakutenStoreEntity"); }
		public RakutenStoreEntity(IEntityFields2 fields) : base(fields) { SetName("RakutenStoreEntity"); }
		public RakutenStoreEntity(IValidator validator) : base(validator) { SetName("RakutenStoreEntity"); }
		public RakutenStoreEntity(long storeID) : base(storeID) { SetName("RakutenStoreEntity"); }
		public RakutenStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("RakutenStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected RakutenStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.RakutenStoreRelations Relations
		{
			get { return new RelationClasses.RakutenStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.RakutenStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RakutenStoreEntityFactory));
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
			get { return (int)EntityType.RakutenStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)RakutenStoreFieldIndex.StoreID, true); } set { SetValue((int)RakutenStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The AuthKey property of the entity RakutenStore.</summary>
		public virtual string AuthKey
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.AuthKey, true); } set { SetValue((int)RakutenStoreFieldIndex.AuthKey, value); }
		}

		/// <summary>The MarketplaceID property of the entity RakutenStore.</summary>
		public virtual string MarketplaceID
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.MarketplaceID, true); } set { SetValue((int)RakutenStoreFieldIndex.MarketplaceID, value); }
		}

		/// <summary>The ShopURL property of the entity RakutenStore.</summary>
		public virtual string ShopURL
		{
			get { return (string)GetValue((int)RakutenStoreFieldIndex.ShopURL, true); } set { SetValue((int)RakutenStoreFieldIndex.ShopURL, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IRakutenStoreEntity AsReadOnlyRakutenStore()
		{
			return AsReadOnlyRakutenStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IRakutenStoreEntity AsReadOnlyRakutenStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IRakutenStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyRakutenStoreEntity(this, objectMap);
		}

	}
}
