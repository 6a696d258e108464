using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChannelAdvisorStore'.</summary>
	[Serializable]
	public partial class ChannelAdvisorStoreEntity : StoreEntity, EntityInterfaces.IChannelAdvisorStoreEntity
	{
		public ChannelAdvisorStoreEntity() : base() { SetName("ChannelAdvisorStoreEntity"); }
		public ChannelAdvisorStoreEntity(IEntityFields2 fields) : base(fields) { SetName("ChannelAdvisorStoreEntity"); }
		public ChannelAdvisorStoreEntity(IValidator validator) : base(validator) { SetName("ChannelAdvisorStoreEntity"); }
		public ChannelAdvisorStoreEntity(long storeID) : base(storeID) { SetName("ChannelAdvisorStoreEntity"); }
		public ChannelAdvisorStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("ChannelAdvisorStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ChannelAdvisorStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ChannelAdvisorStoreRelations Relations
		{
			get { return new RelationClasses.ChannelAdvisorStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ChannelAdvisorStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorStoreEntityFactory));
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
			get { return (int)EntityType.ChannelAdvisorStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)ChannelAdvisorStoreFieldIndex.StoreID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The AccountKey property of the entity ChannelAdvisorStore.</summary>
		public virtual string AccountKey
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AccountKey, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AccountKey, value); }
		}

		/// <summary>The ProfileID property of the entity ChannelAdvisorStore.</summary>
		public virtual int ProfileID
		{
			get { return (int)GetValue((int)ChannelAdvisorStoreFieldIndex.ProfileID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ProfileID, value); }
		}

		/// <summary>The AttributesToDownload property of the entity ChannelAdvisorStore.</summary>
		public virtual string AttributesToDownload
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AttributesToDownload, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AttributesToDownload, value); }
		}

		/// <summary>The ConsolidatorAsUsps property of the entity ChannelAdvisorStore.</summary>
		public virtual bool ConsolidatorAsUsps
		{
			get { return (bool)GetValue((int)ChannelAdvisorStoreFieldIndex.ConsolidatorAsUsps, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ConsolidatorAsUsps, value); }
		}

		/// <summary>The AmazonMerchantID property of the entity ChannelAdvisorStore.</summary>
		public virtual string AmazonMerchantID
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonMerchantID, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonMerchantID, value); }
		}

		/// <summary>The AmazonAuthToken property of the entity ChannelAdvisorStore.</summary>
		public virtual string AmazonAuthToken
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonAuthToken, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonAuthToken, value); }
		}

		/// <summary>The AmazonApiRegion property of the entity ChannelAdvisorStore.</summary>
		public virtual string AmazonApiRegion
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.AmazonApiRegion, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.AmazonApiRegion, value); }
		}

		/// <summary>The RefreshToken property of the entity ChannelAdvisorStore.</summary>
		public virtual string RefreshToken
		{
			get { return (string)GetValue((int)ChannelAdvisorStoreFieldIndex.RefreshToken, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.RefreshToken, value); }
		}

		/// <summary>The DownloadDaysBack property of the entity ChannelAdvisorStore.</summary>
		public virtual byte DownloadDaysBack
		{
			get { return (byte)GetValue((int)ChannelAdvisorStoreFieldIndex.DownloadDaysBack, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.DownloadDaysBack, value); }
		}

		/// <summary>The ExcludeFBA property of the entity ChannelAdvisorStore.</summary>
		public virtual bool ExcludeFBA
		{
			get { return (bool)GetValue((int)ChannelAdvisorStoreFieldIndex.ExcludeFBA, true); } set { SetValue((int)ChannelAdvisorStoreFieldIndex.ExcludeFBA, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IChannelAdvisorStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IChannelAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IChannelAdvisorStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyChannelAdvisorStoreEntity(this, objectMap);
		}

	}
}
