using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsStore'.</summary>
	[Serializable]
	public partial class SearsStoreEntity : StoreEntity, EntityInterfaces.ISearsStoreEntity
	{
		public SearsStoreEntity() : base() { SetName("SearsStoreEntity"); }
		public SearsStoreEntity(IEntityFields2 fields) : base(fields) { SetName("SearsStoreEntity"); }
		public SearsStoreEntity(IValidator validator) : base(validator) { SetName("SearsStoreEntity"); }
		public SearsStoreEntity(long storeID) : base(storeID) { SetName("SearsStoreEntity"); }
		public SearsStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("SearsStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected SearsStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.SearsStoreRelations Relations
		{
			get { return new RelationClasses.SearsStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearsStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsStoreEntityFactory));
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
			get { return (int)EntityType.SearsStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)SearsStoreFieldIndex.StoreID, true); } set { SetValue((int)SearsStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The SearsEmail property of the entity SearsStore.</summary>
		public virtual string SearsEmail
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SearsEmail, true); } set { SetValue((int)SearsStoreFieldIndex.SearsEmail, value); }
		}

		/// <summary>The Password property of the entity SearsStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.Password, true); } set { SetValue((int)SearsStoreFieldIndex.Password, value); }
		}

		/// <summary>The SecretKey property of the entity SearsStore.</summary>
		public virtual string SecretKey
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SecretKey, true); } set { SetValue((int)SearsStoreFieldIndex.SecretKey, value); }
		}

		/// <summary>The SellerID property of the entity SearsStore.</summary>
		public virtual string SellerID
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SellerID, true); } set { SetValue((int)SearsStoreFieldIndex.SellerID, value); }
		}

		/// <summary>The SellerName property of the entity SearsStore.</summary>
		public virtual string SellerName
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.SellerName, true); } set { SetValue((int)SearsStoreFieldIndex.SellerName, value); }
		}

		/// <summary>The EmailAddress property of the entity SearsStore.</summary>
		public virtual string EmailAddress
		{
			get { return (string)GetValue((int)SearsStoreFieldIndex.EmailAddress, true); } set { SetValue((int)SearsStoreFieldIndex.EmailAddress, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsStoreEntity AsReadOnlySearsStore()
		{
			return AsReadOnlySearsStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsStoreEntity AsReadOnlySearsStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsStoreEntity(this, objectMap);
		}

	}
}
