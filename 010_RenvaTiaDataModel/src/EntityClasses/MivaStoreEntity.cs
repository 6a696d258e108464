using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MivaStore'.</summary>
	[Serializable]
	public partial class MivaStoreEntity : StoreEntity, EntityInterfaces.IMivaStoreEntity
	{
		public MivaStoreEntity() : base() { SetName("MivaStoreEntity"); }
		public MivaStoreEntity(IEntityFields2 fields) : base(fields) { SetName("MivaStoreEntity"); }
		public MivaStoreEntity(IValidator validator) : base(validator) { SetName("MivaStoreEntity"); }
		public MivaStoreEntity(long storeID) : base(storeID) { SetName("MivaStoreEntity"); }
		public MivaStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("MivaStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected MivaStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.MivaStoreRelations Relations
		{
			get { return new RelationClasses.MivaStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MivaStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MivaStoreEntityFactory));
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
			get { return (int)EntityType.MivaStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)MivaStoreFieldIndex.StoreID, true); } set { SetValue((int)MivaStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The MapPaymentMethods property of the entity MivaStore.</summary>
		public virtual string MapPaymentMethods
		{
			get { return (string)GetValue((int)MivaStoreFieldIndex.MapPaymentMethods, true); } set { SetValue((int)MivaStoreFieldIndex.MapPaymentMethods, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IMivaStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IMivaStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IMivaStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyMivaStoreEntity(this, objectMap);
		}

	}
}
