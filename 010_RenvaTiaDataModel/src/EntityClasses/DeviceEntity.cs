using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Device'.</summary>
	[Serializable]
	public partial class DeviceEntity : CommonEntityBase, EntityInterfaces.IDeviceEntity
	{
		public DeviceEntity() : base("DeviceEntity") { InitClassEmpty(null, null); }
		public DeviceEntity(IEntityFields2 fields) : base("DeviceEntity") { InitClassEmpty(null, fields); }
		public DeviceEntity(IValidator validator) : base("DeviceEntity") { InitClassEmpty(validator, null); }
		public DeviceEntity(long deviceID) : this(deviceID, null) { }
		public DeviceEntity(long deviceID, IValidator validator) : base("DeviceEntity") { InitClassEmpty(validator, null); this.DeviceID = deviceID; }

		/// <summary>Deserialization constructor.</summary>
		protected DeviceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DeviceRelations Relations
		{
			get { return new RelationClasses.DeviceRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DeviceRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeviceEntityFactory));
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
			get { return (int)EntityType.DeviceEntity; }
		}

		/// <summary>The DeviceID property of the entity Device.</summary>
		public virtual long DeviceID
		{
			get { return (long)GetValue((int)DeviceFieldIndex.DeviceID, true); } set { SetValue((int)DeviceFieldIndex.DeviceID, value); }
		}

		/// <summary>The ComputerID property of the entity Device.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)DeviceFieldIndex.ComputerID, true); } set { SetValue((int)DeviceFieldIndex.ComputerID, value); }
		}

		/// <summary>The Model property of the entity Device.</summary>
		public virtual Selteza.Shared.IO.Hardware.DeviceModel Model
		{
			get { return (Selteza.Shared.IO.Hardware.DeviceModel)GetValue((int)DeviceFieldIndex.Model, true); } set { SetValue((int)DeviceFieldIndex.Model, value); }
		}

		/// <summary>The IPAddress property of the entity Device.</summary>
		public virtual string IPAddress
		{
			get { return (string)GetValue((int)DeviceFieldIndex.IPAddress, true); } set { SetValue((int)DeviceFieldIndex.IPAddress, value); }
		}

		/// <summary>The PortNumber property of the entity Device.</summary>
		public virtual int PortNumber
		{
			get { return (int)GetValue((int)DeviceFieldIndex.PortNumber, true); } set { SetValue((int)DeviceFieldIndex.PortNumber, value); }
		}

		/// <summary>The RowVersion property of the entity Device.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)DeviceFieldIndex.RowVersion, true); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDeviceEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDeviceEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDeviceEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDeviceEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ComputerEntity'.</summary>
		public virtual ComputerEntity Computer { get; set; }
		EntityInterfaces.IComputerEntity EntityInterfaces.IDeviceEntity.Computer => Computer;
	}
}
