using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonStore'.</summary>
	[Serializable]
	public partial class AmazonStoreEntity : StoreEntity, EntityInterfaces.IAmazonStoreEntity
	{
		public AmazonStoreEntity() : base() { SetName("AmazonStoreEntity"); }
		public AmazonStoreEntity(IEntityFields2 fields) : base(fields) { SetName("AmazonStoreEntity"); }
		public AmazonStoreEntity(IValidator validator) : base(validator) { SetName("AmazonStoreEntity"); }
		public AmazonStoreEntity(long storeID) : base(storeID) { SetName("AmazonStoreEntity"); }
		public AmazonStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("AmazonStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.AmazonStoreRelations Relations
		{
			get { return new RelationClasses.AmazonStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonStoreEntityFactory));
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
			get { return (int)EntityType.AmazonStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)AmazonStoreFieldIndex.StoreID, true); } set { SetValue((int)AmazonStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The AmazonApi property of the entity AmazonStore.</summary>
		public virtual long AmazonApi
		{
			get { return (long)GetValue((int)AmazonStoreFieldIndex.AmazonApi, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonApi, value); }
		}

		/// <summary>The AmazonApiRegion property of the entity AmazonStore.</summary>
		public virtual string AmazonApiRegion
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AmazonApiRegion, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonApiRegion, value); }
		}

		/// <summary>The SellerCentralUsername property of the entity AmazonStore.</summary>
		public virtual string SellerCentralUsername
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.SellerCentralUsername, true); } set { SetValue((int)AmazonStoreFieldIndex.SellerCentralUsername, value); }
		}

		/// <summary>The SellerCentralPassword property of the entity AmazonStore.</summary>
		public virtual string SellerCentralPassword
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.SellerCentralPassword, true); } set { SetValue((int)AmazonStoreFieldIndex.SellerCentralPassword, value); }
		}

		/// <summary>The MerchantName property of the entity AmazonStore.</summary>
		public virtual string MerchantName
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantName, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantName, value); }
		}

		/// <summary>The MerchantToken property of the entity AmazonStore.</summary>
		public virtual string MerchantToken
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantToken, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantToken, value); }
		}

		/// <summary>The AccessKeyID property of the entity AmazonStore.</summary>
		public virtual string AccessKeyID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AccessKeyID, true); } set { SetValue((int)AmazonStoreFieldIndex.AccessKeyID, value); }
		}

		/// <summary>The AuthToken property of the entity AmazonStore.</summary>
		public virtual string AuthToken
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.AuthToken, true); } set { SetValue((int)AmazonStoreFieldIndex.AuthToken, value); }
		}

		/// <summary>The Cookie property of the entity AmazonStore.</summary>
		public virtual string Cookie
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.Cookie, true); } set { SetValue((int)AmazonStoreFieldIndex.Cookie, value); }
		}

		/// <summary>The CookieExpires property of the entity AmazonStore.</summary>
		public virtual DateTime CookieExpires
		{
			get { return (DateTime)GetValue((int)AmazonStoreFieldIndex.CookieExpires, true); } set { SetValue((int)AmazonStoreFieldIndex.CookieExpires, value); }
		}

		/// <summary>The CookieWaitUntil property of the entity AmazonStore.</summary>
		public virtual DateTime CookieWaitUntil
		{
			get { return (DateTime)GetValue((int)AmazonStoreFieldIndex.CookieWaitUntil, true); } set { SetValue((int)AmazonStoreFieldIndex.CookieWaitUntil, value); }
		}

		/// <summary>The Certificate property of the entity AmazonStore.</summary>
		public virtual byte[] Certificate
		{
			get { return (byte[])GetValue((int)AmazonStoreFieldIndex.Certificate, true); } set { SetValue((int)AmazonStoreFieldIndex.Certificate, value); }
		}

		/// <summary>The WeightDownloads property of the entity AmazonStore.</summary>
		public virtual string WeightDownloads
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.WeightDownloads, true); } set { SetValue((int)AmazonStoreFieldIndex.WeightDownloads, value); }
		}

		/// <summary>The MerchantID property of the entity AmazonStore.</summary>
		public virtual string MerchantID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MerchantID, true); } set { SetValue((int)AmazonStoreFieldIndex.MerchantID, value); }
		}

		/// <summary>The MarketplaceID property of the entity AmazonStore.</summary>
		public virtual string MarketplaceID
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.MarketplaceID, true); } set { SetValue((int)AmazonStoreFieldIndex.MarketplaceID, value); }
		}

		/// <summary>The ExcludeFBA property of the entity AmazonStore.</summary>
		public virtual bool ExcludeFBA
		{
			get { return (bool)GetValue((int)AmazonStoreFieldIndex.ExcludeFBA, true); } set { SetValue((int)AmazonStoreFieldIndex.ExcludeFBA, value); }
		}

		/// <summary>The DomainName property of the entity AmazonStore.</summary>
		public virtual string DomainName
		{
			get { return (string)GetValue((int)AmazonStoreFieldIndex.DomainName, true); } set { SetValue((int)AmazonStoreFieldIndex.DomainName, value); }
		}

		/// <summary>The AmazonVATS property of the entity AmazonStore.</summary>
		public virtual bool AmazonVATS
		{
			get { return (bool)GetValue((int)AmazonStoreFieldIndex.AmazonVATS, true); } set { SetValue((int)AmazonStoreFieldIndex.AmazonVATS, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IAmazonStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonStoreEntity(this, objectMap);
		}

	}
}
