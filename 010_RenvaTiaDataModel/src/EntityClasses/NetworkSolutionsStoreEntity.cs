using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NetworkSolutionsStore'.</summary>
	[Serializable]
	public partial class NetworkSolutionsStoreEntity : StoreEntity, EntityInterfaces.INetworkSolutionsStoreEntity
	{
		public NetworkSolutionsStoreEntity() : base() { SetName("NetworkSolutionsStoreEntity"); }
		public NetworkSolutionsStoreEntity(IEntityFields2 fields) : base(fields) { SetName("NetworkSolutionsStoreEntity"); }
		public NetworkSolutionsStoreEntity(IValidator validator) : base(validator) { SetName("NetworkSolutionsStoreEntity"); }
		public NetworkSolutionsStoreEntity(long storeID) : base(storeID) { SetName("NetworkSolutionsStoreEntity"); }
		public NetworkSolutionsStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("NetworkSolutionsStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected NetworkSolutionsStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.NetworkSolutionsStoreRelations Relations
		{
			get { return new RelationClasses.NetworkSolutionsStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NetworkSolutionsStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NetworkSolutionsStoreEntityFactory));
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
			get { return (int)EntityType.NetworkSolutionsStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)NetworkSolutionsStoreFieldIndex.StoreID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The UserToken property of the entity NetworkSolutionsStore.</summary>
		public virtual string UserToken
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.UserToken, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.UserToken, value); }
		}

		/// <summary>The DownloadOrderStatuses property of the entity NetworkSolutionsStore.</summary>
		public virtual string DownloadOrderStatuses
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.DownloadOrderStatuses, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.DownloadOrderStatuses, value); }
		}

		/// <summary>The StatusCodes property of the entity NetworkSolutionsStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StatusCodes, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary>The StoreUrl property of the entity NetworkSolutionsStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.StoreUrl, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The NetworkSolutionsStoreID property of the entity NetworkSolutionsStore.</summary>
		public virtual string NetworkSolutionsStoreID
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.NetworkSolutionsStoreID, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.NetworkSolutionsStoreID, value); }
		}

		/// <summary>The LoginEmailAddress property of the entity NetworkSolutionsStore.</summary>
		public virtual string LoginEmailAddress
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.LoginEmailAddress, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.LoginEmailAddress, value); }
		}

		/// <summary>The Password property of the entity NetworkSolutionsStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.Password, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.Password, value); }
		}

		/// <summary>The APIEndpoint property of the entity NetworkSolutionsStore.</summary>
		public virtual string APIEndpoint
		{
			get { return (string)GetValue((int)NetworkSolutionsStoreFieldIndex.APIEndpoint, true); } set { SetValue((int)NetworkSolutionsStoreFieldIndex.APIEndpoint, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.INetworkSolutionsStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.INetworkSolutionsStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.INetworkSolutionsStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyNetworkSolutionsStoreEntity(this, objectMap);
		}

	}
}
