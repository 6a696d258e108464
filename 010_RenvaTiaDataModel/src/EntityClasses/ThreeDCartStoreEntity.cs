using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ThreeDCartStore'.</summary>
	[Serializable]
	public partial class ThreeDCartStoreEntity : StoreEntity, EntityInterfaces.IThreeDCartStoreEntity
	{
		public ThreeDCartStoreEntity() : base() { SetName("ThreeDCartStoreEntity"); }
		public ThreeDCartStoreEntity(IEntityFields2 fields) : base(fields) { SetName("ThreeDCartStoreEntity"); }
		public ThreeDCartStoreEntity(IValidator validator) : base(validator) { SetName("ThreeDCartStoreEntity"); }
		public ThreeDCartStoreEntity(long storeID) : base(storeID) { SetName("ThreeDCartStoreEntity"); }
		public ThreeDCartStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("ThreeDCartStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ThreeDCartStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ThreeDCartStoreRelations Relations
		{
			get { return new RelationClasses.ThreeDCartStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ThreeDCartStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThreeDCartStoreEntityFactory));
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
			get { return (int)EntityType.ThreeDCartStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)ThreeDCartStoreFieldIndex.StoreID, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The StoreUrl property of the entity ThreeDCartStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.StoreUrl, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The ApiUserKey property of the entity ThreeDCartStore.</summary>
		public virtual string ApiUserKey
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.ApiUserKey, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.ApiUserKey, value); }
		}

		/// <summary>The TimeZoneID property of the entity ThreeDCartStore.</summary>
		public virtual string TimeZoneID
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.TimeZoneID, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.TimeZoneID, value); }
		}

		/// <summary>The StatusCodes property of the entity ThreeDCartStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.StatusCodes, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary>The DownloadModifiedNumberOfDaysBack property of the entity ThreeDCartStore.</summary>
		public virtual string DownloadModifiedNumberOfDaysBack
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.DownloadModifiedNumberOfDaysBack, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.DownloadModifiedNumberOfDaysBack, value); }
		}

		/// <summary>The RestUser property of the entity ThreeDCartStore.</summary>
		public virtual string RestUser
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.RestUser, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.RestUser, value); }
		}

		/// <summary>The OrderIDUpgradeFixDate property of the entity ThreeDCartStore.</summary>
		public virtual string OrderIDUpgradeFixDate
		{
			get { return (string)GetValue((int)ThreeDCartStoreFieldIndex.OrderIDUpgradeFixDate, true); } set { SetValue((int)ThreeDCartStoreFieldIndex.OrderIDUpgradeFixDate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IThreeDCartStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IThreeDCartStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IThreeDCartStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyThreeDCartStoreEntity(this, objectMap);
		}

	}
}
