using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmeriCommerceStore'.</summary>
	[Serializable]
	public partial class AmeriCommerceStoreEntity : StoreEntity, EntityInterfaces.IAmeriCommerceStoreEntity
	{
		public AmeriCommerceStoreEntity() : base() { SetName("AmeriCommerceStoreEntity"); }
		public AmeriCommerceStoreEntity(IEntityFields2 fields) : base(fields) { SetName("AmeriCommerceStoreEntity"); }
		public AmeriCommerceStoreEntity(IValidator validator) : base(validator) { SetName("AmeriCommerceStoreEntity"); }
		public AmeriCommerceStoreEntity(long storeID) : base(storeID) { SetName("AmeriCommerceStoreEntity"); }
		public AmeriCommerceStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("AmeriCommerceStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected AmeriCommerceStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.AmeriCommerceStoreRelations Relations
		{
			get { return new RelationClasses.AmeriCommerceStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmeriCommerceStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmeriCommerceStoreEntityFactory));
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
			get { return (int)EntityType.AmeriCommerceStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)AmeriCommerceStoreFieldIndex.StoreID, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The Username property of the entity AmeriCommerceStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Username, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity AmeriCommerceStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.Password, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.Password, value); }
		}

		/// <summary>The StoreUrl property of the entity AmeriCommerceStore.</summary>
		public virtual string StoreUrl
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StoreUrl, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreUrl, value); }
		}

		/// <summary>The StoreCode property of the entity AmeriCommerceStore.</summary>
		public virtual int StoreCode
		{
			get { return (int)GetValue((int)AmeriCommerceStoreFieldIndex.StoreCode, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StoreCode, value); }
		}

		/// <summary>The StatusCodes property of the entity AmeriCommerceStore.</summary>
		public virtual string StatusCodes
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.StatusCodes, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.StatusCodes, value); }
		}

		/// <summary>The AmeriCommerceUsername property of the entity AmeriCommerceStore.</summary>
		public virtual string AmeriCommerceUsername
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommerceUsername, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommerceUsername, value); }
		}

		/// <summary>The AmeriCommercePassword property of the entity AmeriCommerceStore.</summary>
		public virtual string AmeriCommercePassword
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommercePassword, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.AmeriCommercePassword, value); }
		}

		/// <summary>The UrlSinglesignOn property of the entity AmeriCommerceStore.</summary>
		public virtual string UrlSinglesignOn
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.UrlSinglesignOn, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.UrlSinglesignOn, value); }
		}

		/// <summary>The DownloadStrategy property of the entity AmeriCommerceStore.</summary>
		public virtual string DownloadStrategy
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.DownloadStrategy, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.DownloadStrategy, value); }
		}

		/// <summary>The ReadyCriteria property of the entity AmeriCommerceStore.</summary>
		public virtual string ReadyCriteria
		{
			get { return (string)GetValue((int)AmeriCommerceStoreFieldIndex.ReadyCriteria, true); } set { SetValue((int)AmeriCommerceStoreFieldIndex.ReadyCriteria, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore()
		{
			return AsReadOnlyAmeriCommerceStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmeriCommerceStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmeriCommerceStoreEntity(this, objectMap);
		}

	}
}
