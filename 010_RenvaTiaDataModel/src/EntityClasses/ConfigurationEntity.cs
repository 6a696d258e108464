using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Configuration'.</summary>
	[Serializable]
	public partial class ConfigurationEntity : CommonEntityBase, EntityInterfaces.IConfigurationEntity
	{
		public ConfigurationEntity() : base("ConfigurationEntity") { InitClassEmpty(null, null); }
		public ConfigurationEntity(IEntityFields2 fields) : base("ConfigurationEntity") { InitClassEmpty(null, fields); }
		public ConfigurationEntity(IValidator validator) : base("ConfigurationEntity") { InitClassEmpty(validator, null); }
		public ConfigurationEntity(bool configurationID) : this(configurationID, null) { }
		public ConfigurationEntity(bool configurationID, IValidator validator) : base("ConfigurationEntity") { InitClassEmpty(validator, null); this.ConfigurationID = configurationID; }

		/// <summary>Deserialization constructor.</summary>
		protected ConfigurationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ConfigurationRelations Relations
		{
			get { return new RelationClasses.ConfigurationRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ConfigurationRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ConfigurationEntity; }
		}

		/// <summary>The ConfigurationID property of the entity Configuration.</summary>
		public virtual bool ConfigurationID
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.ConfigurationID, true); } set { SetValue((int)ConfigurationFieldIndex.ConfigurationID, value); }
		}

		/// <summary>The RowVersion property of the entity Configuration.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ConfigurationFieldIndex.RowVersion, true); }
		}

		/// <summary>The LogOnMethod property of the entity Configuration.</summary>
		public virtual int LogOnMethod
		{
			get { return (int)GetValue((int)ConfigurationFieldIndex.LogOnMethod, true); } set { SetValue((int)ConfigurationFieldIndex.LogOnMethod, value); }
		}

		/// <summary>The AddressCasing property of the entity Configuration.</summary>
		public virtual bool AddressCasing
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.AddressCasing, true); } set { SetValue((int)ConfigurationFieldIndex.AddressCasing, value); }
		}

		/// <summary>The CustomerCompareEmail property of the entity Configuration.</summary>
		public virtual bool CustomerCompareEmail
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.CustomerCompareEmail, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerCompareEmail, value); }
		}

		/// <summary>The CustomerCompareAddress property of the entity Configuration.</summary>
		public virtual bool CustomerCompareAddress
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.CustomerCompareAddress, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerCompareAddress, value); }
		}

		/// <summary>The CustomerUpdateBilling property of the entity Configuration.</summary>
		public virtual bool CustomerUpdateBilling
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.CustomerUpdateBilling, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerUpdateBilling, value); }
		}

		/// <summary>The CustomerUpdateShipping property of the entity Configuration.</summary>
		public virtual bool CustomerUpdateShipping
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.CustomerUpdateShipping, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerUpdateShipping, value); }
		}

		/// <summary>The CustomerUpdateModifiedBilling property of the entity Configuration.</summary>
		public virtual int CustomerUpdateModifiedBilling
		{
			get { return (int)GetValue((int)ConfigurationFieldIndex.CustomerUpdateModifiedBilling, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerUpdateModifiedBilling, value); }
		}

		/// <summary>The CustomerUpdateModifiedShipping property of the entity Configuration.</summary>
		public virtual int CustomerUpdateModifiedShipping
		{
			get { return (int)GetValue((int)ConfigurationFieldIndex.CustomerUpdateModifiedShipping, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerUpdateModifiedShipping, value); }
		}

		/// <summary>The AuditNewOrders property of the entity Configuration.</summary>
		public virtual bool AuditNewOrders
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.AuditNewOrders, true); } set { SetValue((int)ConfigurationFieldIndex.AuditNewOrders, value); }
		}

		/// <summary>The AuditDeletedOrders property of the entity Configuration.</summary>
		public virtual bool AuditDeletedOrders
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.AuditDeletedOrders, true); } set { SetValue((int)ConfigurationFieldIndex.AuditDeletedOrders, value); }
		}

		/// <summary>The CustomerKey property of the entity Configuration.</summary>
		public virtual string CustomerKey
		{
			get { return (string)GetValue((int)ConfigurationFieldIndex.CustomerKey, true); } set { SetValue((int)ConfigurationFieldIndex.CustomerKey, value); }
		}

		/// <summary>The UseParallelActionQueue property of the entity Configuration.</summary>
		public virtual bool UseParallelActionQueue
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.UseParallelActionQueue, true); } set { SetValue((int)ConfigurationFieldIndex.UseParallelActionQueue, value); }
		}

		/// <summary>The AllowEbayCombineLocally property of the entity Configuration.</summary>
		public virtual bool AllowEbayCombineLocally
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.AllowEbayCombineLocally, true); } set { SetValue((int)ConfigurationFieldIndex.AllowEbayCombineLocally, value); }
		}

		/// <summary>The ArchivalSettingsXml property of the entity Configuration.</summary>
		public virtual string ArchivalSettingsXml
		{
			get { return (string)GetValue((int)ConfigurationFieldIndex.ArchivalSettingsXml, true); } set { SetValue((int)ConfigurationFieldIndex.ArchivalSettingsXml, value); }
		}

		/// <summary>The AuditEnabled property of the entity Configuration.</summary>
		public virtual bool AuditEnabled
		{
			get { return (bool)GetValue((int)ConfigurationFieldIndex.AuditEnabled, true); } set { SetValue((int)ConfigurationFieldIndex.AuditEnabled, value); }
		}

		/// <summary>The DefaultPickListTemplateID property of the entity Configuration.</summary>
		public virtual System.Nullable<long> DefaultPickListTemplateID
		{
			get { return (System.Nullable<long>)GetValue((int)ConfigurationFieldIndex.DefaultPickListTemplateID, true); } set { SetValue((int)ConfigurationFieldIndex.DefaultPickListTemplateID, value); }
		}

		/// <summary>The AutoUpdateDayOfWeek property of the entity Configuration.</summary>
		public virtual System.DayOfWeek AutoUpdateDayOfWeek
		{
			get { return (System.DayOfWeek)GetValue((int)ConfigurationFieldIndex.AutoUpdateDayOfWeek, true); } set { SetValue((int)ConfigurationFieldIndex.AutoUpdateDayOfWeek, value); }
		}

		/// <summary>The AutoUpdateHourOfDay property of the entity Configuration.</summary>
		public virtual int AutoUpdateHourOfDay
		{
			get { return (int)GetValue((int)ConfigurationFieldIndex.AutoUpdateHourOfDay, true); } set { SetValue((int)ConfigurationFieldIndex.AutoUpdateHourOfDay, value); }
		}

		/// <summary>The AutoUpdateStartDate property of the entity Configuration.</summary>
		public virtual DateTime AutoUpdateStartDate
		{
			get { return (DateTime)GetValue((int)ConfigurationFieldIndex.AutoUpdateStartDate, true); } set { SetValue((int)ConfigurationFieldIndex.AutoUpdateStartDate, value); }
		}

		/// <summary>The WarehouseID property of the entity Configuration.</summary>
		public virtual string WarehouseID
		{
			get { return (string)GetValue((int)ConfigurationFieldIndex.WarehouseID, true); } set { SetValue((int)ConfigurationFieldIndex.WarehouseID, value); }
		}

		/// <summary>The WarehouseName property of the entity Configuration.</summary>
		public virtual string WarehouseName
		{
			get { return (string)GetValue((int)ConfigurationFieldIndex.WarehouseName, true); } set { SetValue((int)ConfigurationFieldIndex.WarehouseName, value); }
		}

		/// <summary>The LegacyCustomerKey property of the entity Configuration.</summary>
		public virtual string LegacyCustomerKey
		{
			get { return (string)GetValue((int)ConfigurationFieldIndex.LegacyCustomerKey, true); } set { SetValue((int)ConfigurationFieldIndex.LegacyCustomerKey, value); }
		}

		/// <summary>The StoreForManualOrders property of the entity Configuration.</summary>
		public virtual System.Nullable<long> StoreForManualOrders
		{
			get { return (System.Nullable<long>)GetValue((int)ConfigurationFieldIndex.StoreForManualOrders, true); } set { SetValue((int)ConfigurationFieldIndex.StoreForManualOrders, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IConfigurationEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IConfigurationEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IConfigurationEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyConfigurationEntity(this, objectMap);
		}
	}
}
