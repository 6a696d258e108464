using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProStoresStore'.</summary>
	[Serializable]
	public partial class ProStoresStoreEntity : StoreEntity, EntityInterfaces.IProStoresStoreEntity
	{
		public ProStoresStoreEntity() : base() { SetName("ProStoresStoreEntity"); }
		public ProStoresStoreEntity(IEntityFields2 fields) : base(fields) { SetName("ProStoresStoreEntity"); }
		public ProStoresStoreEntity(IValidator validator) : base(validator) { SetName("ProStoresStoreEntity"); }
		public ProStoresStoreEntity(long storeID) : base(storeID) { SetName("ProStoresStoreEntity"); }
		public ProStoresStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("ProStoresStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected ProStoresStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.ProStoresStoreRelations Relations
		{
			get { return new RelationClasses.ProStoresStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProStoresStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProStoresStoreEntityFactory));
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
			get { return (int)EntityType.ProStoresStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)ProStoresStoreFieldIndex.StoreID, true); } set { SetValue((int)ProStoresStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The ShortName property of the entity ProStoresStore.</summary>
		public virtual string ShortName
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ShortName, true); } set { SetValue((int)ProStoresStoreFieldIndex.ShortName, value); }
		}

		/// <summary>The Username property of the entity ProStoresStore.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.Username, true); } set { SetValue((int)ProStoresStoreFieldIndex.Username, value); }
		}

		/// <summary>The LoginMethod property of the entity ProStoresStore.</summary>
		public virtual int LoginMethod
		{
			get { return (int)GetValue((int)ProStoresStoreFieldIndex.LoginMethod, true); } set { SetValue((int)ProStoresStoreFieldIndex.LoginMethod, value); }
		}

		/// <summary>The ApiEntryPoint property of the entity ProStoresStore.</summary>
		public virtual string ApiEntryPoint
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiEntryPoint, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiEntryPoint, value); }
		}

		/// <summary>The ApiToken property of the entity ProStoresStore.</summary>
		public virtual string ApiToken
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiToken, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiToken, value); }
		}

		/// <summary>The ApiStorefrontUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiStorefrontUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiStorefrontUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiStorefrontUrl, value); }
		}

		/// <summary>The ApiTokenLogonUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiTokenLogonUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiTokenLogonUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiTokenLogonUrl, value); }
		}

		/// <summary>The ApiXteUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiXteUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiXteUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiXteUrl, value); }
		}

		/// <summary>The ApiRestSecureUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiRestSecureUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestSecureUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestSecureUrl, value); }
		}

		/// <summary>The ApiRestNonSecureUrl property of the entity ProStoresStore.</summary>
		public virtual string ApiRestNonSecureUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestNonSecureUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestNonSecureUrl, value); }
		}

		/// <summary>The ApiRestScriptSuffix property of the entity ProStoresStore.</summary>
		public virtual string ApiRestScriptSuffix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.ApiRestScriptSuffix, true); } set { SetValue((int)ProStoresStoreFieldIndex.ApiRestScriptSuffix, value); }
		}

		/// <summary>The LegacyAdminUrl property of the entity ProStoresStore.</summary>
		public virtual string LegacyAdminUrl
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyAdminUrl, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyAdminUrl, value); }
		}

		/// <summary>The LegacyXtePath property of the entity ProStoresStore.</summary>
		public virtual string LegacyXtePath
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyXtePath, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyXtePath, value); }
		}

		/// <summary>The LegacyPrefix property of the entity ProStoresStore.</summary>
		public virtual string LegacyPrefix
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyPrefix, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyPrefix, value); }
		}

		/// <summary>The LegacyPassword property of the entity ProStoresStore.</summary>
		public virtual string LegacyPassword
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyPassword, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyPassword, value); }
		}

		/// <summary>The LegacyCanUpgrade property of the entity ProStoresStore.</summary>
		public virtual string LegacyCanUpgrade
		{
			get { return (string)GetValue((int)ProStoresStoreFieldIndex.LegacyCanUpgrade, true); } set { SetValue((int)ProStoresStoreFieldIndex.LegacyCanUpgrade, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IProStoresStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IProStoresStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProStoresStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProStoresStoreEntity(this, objectMap);
		}

	}
}
