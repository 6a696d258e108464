using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandStore'.</summary>
	[Serializable]
	public partial class LemonStandStoreEntity : StoreEntity, EntityInterfaces.ILemonStandStoreEntity
	{
		public LemonStandStoreEntity() : base() { SetName("LemonStandStoreEntity"); }
		public LemonStandStoreEntity(IEntityFields2 fields) : base(fields) { SetName("LemonStandStoreEntity"); }
		public LemonStandStoreEntity(IValidator validator) : base(validator) { SetName("LemonStandStoreEntity"); }
		public LemonStandStoreEntity(long storeID) : base(storeID) { SetName("LemonStandStoreEntity"); }
		public LemonStandStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("LemonStandStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.LemonStandStoreRelations Relations
		{
			get { return new RelationClasses.LemonStandStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandStoreEntityFactory));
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
			get { return (int)EntityType.LemonStandStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)LemonStandStoreFieldIndex.StoreID, true); } set { SetValue((int)LemonStandStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The Token property of the entity LemonStandStore.</summary>
		public virtual long Token
		{
			get { return (long)GetValue((int)LemonStandStoreFieldIndex.Token, true); } set { SetValue((int)LemonStandStoreFieldIndex.Token, value); }
		}

		/// <summary>The StoreURL property of the entity LemonStandStore.</summary>
		public virtual string StoreURL
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StoreURL, true); } set { SetValue((int)LemonStandStoreFieldIndex.StoreURL, value); }
		}

		/// <summary>The StatusCodes property of the entity LemonStandStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)LemonStandStoreFieldIndex.StatusCodes, true); } set { SetValue((int)LemonStandStoreFieldIndex.StatusCodes, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.ILemonStandStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.ILemonStandStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ILemonStandStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyLemonStandStoreEntity(this, objectMap);
		}

	}
}
