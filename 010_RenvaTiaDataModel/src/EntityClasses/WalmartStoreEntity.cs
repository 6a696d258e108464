using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WalmartStore'.</summary>
	[Serializable]
	public partial class WalmartStoreEntity : StoreEntity, EntityInterfaces.IWalmartStoreEntity
	{
		public WalmartStoreEntity() : base() { SetName("WalmartStoreEntity"); }
		public WalmartStoreEntity(IEntityFields2 fields) : base(fields) { SetName("WalmartStoreEntity"); }
		public WalmartStoreEntity(IValidator validator) : base(validator) { SetName("WalmartStoreEntity"); }
		public WalmartStoreEntity(long storeID) : base(storeID) { SetName("WalmartStoreEntity"); }
		public WalmartStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("WalmartStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected WalmartStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.WalmartStoreRelations Relations
		{
			get { return new RelationClasses.WalmartStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WalmartStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WalmartStoreEntityFactory));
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
			get { return (int)EntityType.WalmartStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)WalmartStoreFieldIndex.StoreID, true); } set { SetValue((int)WalmartStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The ConsumerID property of the entity WalmartStore.</summary>
		public virtual string ConsumerID
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.ConsumerID, true); } set { SetValue((int)WalmartStoreFieldIndex.ConsumerID, value); }
		}

		/// <summary>The PrivateKey property of the entity WalmartStore.</summary>
		public virtual string PrivateKey
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.PrivateKey, true); } set { SetValue((int)WalmartStoreFieldIndex.PrivateKey, value); }
		}

		/// <summary>The DownloadModifiedNumberOfDaysBack property of the entity WalmartStore.</summary>
		public virtual int DownloadModifiedNumberOfDaysBack
		{
			get { return (int)GetValue((int)WalmartStoreFieldIndex.DownloadModifiedNumberOfDaysBack, true); } set { SetValue((int)WalmartStoreFieldIndex.DownloadModifiedNumberOfDaysBack, value); }
		}

		/// <summary>The ClientID property of the entity WalmartStore.</summary>
		public virtual string ClientID
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.ClientID, true); } set { SetValue((int)WalmartStoreFieldIndex.ClientID, value); }
		}

		/// <summary>The ClientSecret property of the entity WalmartStore.</summary>
		public virtual string ClientSecret
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.ClientSecret, true); } set { SetValue((int)WalmartStoreFieldIndex.ClientSecret, value); }
		}

		/// <summary>The AccessToken property of the entity WalmartStore.</summary>
		public virtual string AccessToken
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.AccessToken, true); } set { SetValue((int)WalmartStoreFieldIndex.AccessToken, value); }
		}

		/// <summary>The RefreshToken property of the entity WalmartStore.</summary>
		public virtual string RefreshToken
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.RefreshToken, true); } set { SetValue((int)WalmartStoreFieldIndex.RefreshToken, value); }
		}

		/// <summary>The TokenExpirationDate property of the entity WalmartStore.</summary>
		public virtual DateTime TokenExpirationDate
		{
			get { return (DateTime)GetValue((int)WalmartStoreFieldIndex.TokenExpirationDate, true); } set { SetValue((int)WalmartStoreFieldIndex.TokenExpirationDate, value); }
		}

		/// <summary>The WalmartSellerId property of the entity WalmartStore.</summary>
		public virtual string WalmartSellerId
		{
			get { return (string)GetValue((int)WalmartStoreFieldIndex.WalmartSellerId, true); } set { SetValue((int)WalmartStoreFieldIndex.WalmartSellerId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IWalmartStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IWalmartStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IWalmartStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyWalmartStoreEntity(this, objectMap);
		}

	}
}
