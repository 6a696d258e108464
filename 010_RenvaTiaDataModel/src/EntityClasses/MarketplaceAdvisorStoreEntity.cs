using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarketplaceAdvisorStore'.</summary>
	[Serializable]
	public partial class MarketplaceAdvisorStoreEntity : StoreEntity, EntityInterfaces.IMarketplaceAdvisorStoreEntity
	{
		public MarketplaceAdvisorStoreEntity() : base() { SetName("MarketplaceAdvisorStoreEntity"); }
		public MarketplaceAdvisorStoreEntity(IEntityFields2 fields) : base(fields) { SetName("MarketplaceAdvisorStoreEntity"); }
		public MarketplaceAdvisorStoreEntity(IValidator validator) : base(validator) { SetName("MarketplaceAdvisorStoreEntity"); }
		public MarketplaceAdvisorStoreEntity(long storeID) : base(storeID) { SetName("MarketplaceAdvisorStoreEntity"); }
		public MarketplaceAdvisorStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("MarketplaceAdvisorStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected MarketplaceAdvisorStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.MarketplaceAdvisorStoreRelations Relations
		{
			get { return new RelationClasses.MarketplaceAdvisorStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MarketplaceAdvisorStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarketplaceAdvisorStoreEntityFactory));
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
			get { return (int)EntityType.MarketplaceAdvisorStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The AccountType property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int AccountType
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountType, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountType, value); }
		}

		/// <summary>The Username property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Username, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.Password, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.Password, value); }
		}

		/// <summary>The DownloadFlags property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int DownloadFlags
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.DownloadFlags, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.DownloadFlags, value); }
		}

		/// <summary>The MarketplaceAdvisorStoreID property of the entity MarketplaceAdvisorStore.</summary>
		public virtual long MarketplaceAdvisorStoreID
		{
			get { return (long)GetValue((int)MarketplaceAdvisorStoreFieldIndex.MarketplaceAdvisorStoreID, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.MarketplaceAdvisorStoreID, value); }
		}

		/// <summary>The AccountUsername property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AccountUsername
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountUsername, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountUsername, value); }
		}

		/// <summary>The AccountPassword property of the entity MarketplaceAdvisorStore.</summary>
		public virtual string AccountPassword
		{
			get { return (string)GetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountPassword, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.AccountPassword, value); }
		}

		/// <summary>The ProductionMode property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int ProductionMode
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.ProductionMode, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.ProductionMode, value); }
		}

		/// <summary>The UnshippedExpirationDays property of the entity MarketplaceAdvisorStore.</summary>
		public virtual int UnshippedExpirationDays
		{
			get { return (int)GetValue((int)MarketplaceAdvisorStoreFieldIndex.UnshippedExpirationDays, true); } set { SetValue((int)MarketplaceAdvisorStoreFieldIndex.UnshippedExpirationDays, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IMarketplaceAdvisorStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IMarketplaceAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IMarketplaceAdvisorStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyMarketplaceAdvisorStoreEntity(this, objectMap);
		}

	}
}
