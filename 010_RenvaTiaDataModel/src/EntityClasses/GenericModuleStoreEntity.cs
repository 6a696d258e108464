using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GenericModuleStore'.</summary>
	[Serializable]
	public partial class GenericModuleStoreEntity : StoreEntity, EntityInterfaces.IGenericModuleStoreEntity
	{
		public GenericModuleStoreEntity() : base() { SetName("GenericModuleStoreEntity"); }
		public GenericModuleStoreEntity(IEntityFields2 fields) : base(fields) { SetName("GenericModuleStoreEntity"); }
		public GenericModuleStoreEntity(IValidator validator) : base(validator) { SetName("GenericModuleStoreEntity"); }
		public GenericModuleStoreEntity(long storeID) : base(storeID) { SetName("GenericModuleStoreEntity"); }
		public GenericModuleStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("GenericModuleStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected GenericModuleStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.GenericModuleStoreRelations Relations
		{
			get { return new RelationClasses.GenericModuleStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GenericModuleStoreRelations().GetAllRelations();
		}

		/// <summary>Gets the relations of this entity with the field name specified: those of the super type.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			return StoreEntity.GetRelationsForField(fieldName);
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericModuleStoreEntityFactory));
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
			get { return (int)EntityType.GenericModuleStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)GenericModuleStoreFieldIndex.StoreID, true); } set { SetValue((int)GenericModuleStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The ModuleUsername property of the entity GenericModuleStore.</summary>
		public virtual string ModuleUsername
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleUsername, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleUsername, value); }
		}

		/// <summary>The ModulePassword property of the entity GenericModuleStore.</summary>
		public virtual string ModulePassword
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModulePassword, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModulePassword, value); }
		}

		/// <summary>The ModuleUrl property of the entity GenericModuleStore.</summary>
		public virtual string ModuleUrl
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleUrl, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleUrl, value); }
		}

		/// <summary>The ModuleVersion property of the entity GenericModuleStore.</summary>
		public virtual string ModuleVersion
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleVersion, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleVersion, value); }
		}

		/// <summary>The ModulePlatform property of the entity GenericModuleStore.</summary>
		public virtual string ModulePlatform
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModulePlatform, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModulePlatform, value); }
		}

		/// <summary>The ModuleDeveloper property of the entity GenericModuleStore.</summary>
		public virtual string ModuleDeveloper
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleDeveloper, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleDeveloper, value); }
		}

		/// <summary>The ModuleOnlineStoreCode property of the entity GenericModuleStore.</summary>
		public virtual string ModuleOnlineStoreCode
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStoreCode, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStoreCode, value); }
		}

		/// <summary>The ModuleStatusCodes property of the entity GenericModuleStore.</summary>
		public virtual string ModuleStatusCodes
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleStatusCodes, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleStatusCodes, value); }
		}

		/// <summary>The ModuleDownloadPageSize property of the entity GenericModuleStore.</summary>
		public virtual string ModuleDownloadPageSize
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleDownloadPageSize, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleDownloadPageSize, value); }
		}

		/// <summary>The ModuleRequestTimeout property of the entity GenericModuleStore.</summary>
		public virtual int ModuleRequestTimeout
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleRequestTimeout, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleRequestTimeout, value); }
		}

		/// <summary>The ModuleDownloadStrategy property of the entity GenericModuleStore.</summary>
		public virtual int ModuleDownloadStrategy
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleDownloadStrategy, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleDownloadStrategy, value); }
		}

		/// <summary>The ModuleOnlineStatusSupport property of the entity GenericModuleStore.</summary>
		public virtual int ModuleOnlineStatusSupport
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStatusSupport, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStatusSupport, value); }
		}

		/// <summary>The ModuleOnlineStatusDataType property of the entity GenericModuleStore.</summary>
		public virtual int ModuleOnlineStatusDataType
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStatusDataType, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineStatusDataType, value); }
		}

		/// <summary>The ModuleOnlineCustomerSupport property of the entity GenericModuleStore.</summary>
		public virtual int ModuleOnlineCustomerSupport
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineCustomerSupport, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineCustomerSupport, value); }
		}

		/// <summary>The ModuleOnlineCustomerDataType property of the entity GenericModuleStore.</summary>
		public virtual bool ModuleOnlineCustomerDataType
		{
			get { return (bool)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineCustomerDataType, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineCustomerDataType, value); }
		}

		/// <summary>The ModuleOnlineShipmentDetails property of the entity GenericModuleStore.</summary>
		public virtual int ModuleOnlineShipmentDetails
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineShipmentDetails, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleOnlineShipmentDetails, value); }
		}

		/// <summary>The ModuleHttpExpect100Continue property of the entity GenericModuleStore.</summary>
		public virtual bool ModuleHttpExpect100Continue
		{
			get { return (bool)GetValue((int)GenericModuleStoreFieldIndex.ModuleHttpExpect100Continue, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleHttpExpect100Continue, value); }
		}

		/// <summary>The ModuleResponseEncoding property of the entity GenericModuleStore.</summary>
		public virtual bool ModuleResponseEncoding
		{
			get { return (bool)GetValue((int)GenericModuleStoreFieldIndex.ModuleResponseEncoding, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleResponseEncoding, value); }
		}

		/// <summary>The SchemaVersion property of the entity GenericModuleStore.</summary>
		public virtual int SchemaVersion
		{
			get { return (int)GetValue((int)GenericModuleStoreFieldIndex.SchemaVersion, true); } set { SetValue((int)GenericModuleStoreFieldIndex.SchemaVersion, value); }
		}

		/// <summary>The AmazonMerchantID property of the entity GenericModuleStore.</summary>
		public virtual string AmazonMerchantID
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.AmazonMerchantID, true); } set { SetValue((int)GenericModuleStoreFieldIndex.AmazonMerchantID, value); }
		}

		/// <summary>The AmazonAuthToken property of the entity GenericModuleStore.</summary>
		public virtual string AmazonAuthToken
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.AmazonAuthToken, true); } set { SetValue((int)GenericModuleStoreFieldIndex.AmazonAuthToken, value); }
		}

		/// <summary>The AmazonApiRegion property of the entity GenericModuleStore.</summary>
		public virtual string AmazonApiRegion
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.AmazonApiRegion, true); } set { SetValue((int)GenericModuleStoreFieldIndex.AmazonApiRegion, value); }
		}

		/// <summary>The IncludeMilliseconds property of the entity GenericModuleStore.</summary>
		public virtual string IncludeMilliseconds
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.IncludeMilliseconds, true); } set { SetValue((int)GenericModuleStoreFieldIndex.IncludeMilliseconds, value); }
		}

		/// <summary>The ModuleConfiguration property of the entity GenericModuleStore.</summary>
		public virtual string ModuleConfiguration
		{
			get { return (string)GetValue((int)GenericModuleStoreFieldIndex.ModuleConfiguration, true); } set { SetValue((int)GenericModuleStoreFieldIndex.ModuleConfiguration, value); }
		}


	}
}
