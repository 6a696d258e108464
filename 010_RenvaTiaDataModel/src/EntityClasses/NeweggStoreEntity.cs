using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NeweggStore'.</summary>
	[Serializable]
	public partial class NeweggStoreEntity : StoreEntity, EntityInterfaces.INeweggStoreEntity
	{
		public NeweggStoreEntity() : base() { SetName("NeweggStoreEntity"); }
		public NeweggStoreEntity(IEntityFields2 fields) : base(fields) { SetName("NeweggStoreEntity"); }
		public NeweggStoreEntity(IValidator validator) : base(validator) { SetName("NeweggStoreEntity"); }
		public NeweggStoreEntity(long storeID) : base(storeID) { SetName("NeweggStoreEntity"); }
		public NeweggStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("NeweggStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected NeweggStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.NeweggStoreRelations Relations
		{
			get { return new RelationClasses.NeweggStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NeweggStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NeweggStoreEntityFactory));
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
			get { return (int)EntityType.NeweggStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)NeweggStoreFieldIndex.StoreID, true); } set { SetValue((int)NeweggStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The SellerID property of the entity NeweggStore.</summary>
		public virtual string SellerID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.SellerID, true); } set { SetValue((int)NeweggStoreFieldIndex.SellerID, value); }
		}

		/// <summary>The SecretKey property of the entity NeweggStore.</summary>
		public virtual string SecretKey
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.SecretKey, true); } set { SetValue((int)NeweggStoreFieldIndex.SecretKey, value); }
		}

		/// <summary>The ExcludeFulfilledByNewegg property of the entity NeweggStore.</summary>
		public virtual bool ExcludeFulfilledByNewegg
		{
			get { return (bool)GetValue((int)NeweggStoreFieldIndex.ExcludeFulfilledByNewegg, true); } set { SetValue((int)NeweggStoreFieldIndex.ExcludeFulfilledByNewegg, value); }
		}

		/// <summary>The Channel property of the entity NeweggStore.</summary>
		public virtual string Channel
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Channel, true); } set { SetValue((int)NeweggStoreFieldIndex.Channel, value); }
		}

		/// <summary>The NeweggStoreID property of the entity NeweggStore.</summary>
		public virtual string NeweggStoreID
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.NeweggStoreID, true); } set { SetValue((int)NeweggStoreFieldIndex.NeweggStoreID, value); }
		}

		/// <summary>The Authorization property of the entity NeweggStore.</summary>
		public virtual string Authorization
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.Authorization, true); } set { SetValue((int)NeweggStoreFieldIndex.Authorization, value); }
		}

		/// <summary>The IsMasquerading property of the entity NeweggStore.</summary>
		public virtual string IsMasquerading
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.IsMasquerading, true); } set { SetValue((int)NeweggStoreFieldIndex.IsMasquerading, value); }
		}

		/// <summary>The ManualDownloadDays property of the entity NeweggStore.</summary>
		public virtual string ManualDownloadDays
		{
			get { return (string)GetValue((int)NeweggStoreFieldIndex.ManualDownloadDays, true); } set { SetValue((int)NeweggStoreFieldIndex.ManualDownloadDays, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.INeweggStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.INeweggStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.INeweggStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyNeweggStoreEntity(this, objectMap);
		}

	}
}
