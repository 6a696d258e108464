using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SparkPayStore'.</summary>
	[Serializable]
	public partial class SparkPayStoreEntity : StoreEntity, EntityInterfaces.ISparkPayStoreEntity
	{
		public SparkPayStoreEntity() : base() { SetName("SparkPayStoreEntity"); }
		public SparkPayStoreEntity(IEntityFields2 fields) : base(fields) { SetName("SparkPayStoreEntity"); }
		public SparkPayStoreEntity(IValidator validator) : base(validator) { SetName("SparkPayStoreEntity"); }
		public SparkPayStoreEntity(long storeID) : base(storeID) { SetName("SparkPayStoreEntity"); }
		public SparkPayStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("SparkPayStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected SparkPayStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.SparkPayStoreRelations Relations
		{
			get { return new RelationClasses.SparkPayStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SparkPayStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SparkPayStoreEntityFactory));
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
			get { return (int)EntityType.SparkPayStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)SparkPayStoreFieldIndex.StoreID, true); } set { SetValue((int)SparkPayStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The Token property of the entity SparkPayStore.</summary>
		public virtual string Token
		{
			get { return (string)GetValue((int)SparkPayStoreFieldIndex.Token, true); } set { SetValue((int)SparkPayStoreFieldIndex.Token, value); }
		}

		/// <summary>The StoreUrl property of the entity SparkPayStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)SparkPayStoreFieldIndex.StoreUrl, true); } set { SetValue((int)SparkPayStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The StatusCodes property of the entity SparkPayStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)SparkPayStoreFieldIndex.StatusCodes, true); } set { SetValue((int)SparkPayStoreFieldIndex.StatusCodes, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISparkPayStoreEntity AsReadOnlySparkPayStore()
		{
			return AsReadOnlySparkPayStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISparkPayStoreEntity AsReadOnlySparkPayStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISparkPayStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySparkPayStoreEntity(this, objectMap);
		}

	}
}
