using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ServiceStatus'.</summary>
	[Serializable]
	public partial class ServiceStatusEntity : CommonEntityBase, EntityInterfaces.IServiceStatusEntity
	{
		public ServiceStatusEntity() : base("ServiceStatusEntity") { InitClassEmpty(null, null); }
		public ServiceStatusEntity(IEntityFields2 fields) : base("ServiceStatusEntity") { InitClassEmpty(null, fields); }
		public ServiceStatusEntity(IValidator validator) : base("ServiceStatusEntity") { InitClassEmpty(validator, null); }
		public ServiceStatusEntity(long serviceStatusID) : this(serviceStatusID, null) { }
		public ServiceStatusEntity(long serviceStatusID, IValidator validator) : base("ServiceStatusEntity") { InitClassEmpty(validator, null); this.ServiceStatusID = serviceStatusID; }

		/// <summary>Deserialization constructor.</summary>
		protected ServiceStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ServiceStatusRelations Relations
		{
			get { return new RelationClasses.ServiceStatusRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ServiceStatusRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServiceStatusEntityFactory));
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
			get { return (int)EntityType.ServiceStatusEntity; }
		}

		/// <summary>The ServiceStatusID property of the entity ServiceStatus.</summary>
		public virtual long ServiceStatusID
		{
			get { return (long)GetValue((int)ServiceStatusFieldIndex.ServiceStatusID, true); } set { SetValue((int)ServiceStatusFieldIndex.ServiceStatusID, value); }
		}

		/// <summary>The RowVersion property of the entity ServiceStatus.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ServiceStatusFieldIndex.RowVersion, true); }
		}

		/// <summary>The ComputerID property of the entity ServiceStatus.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)ServiceStatusFieldIndex.ComputerID, true); } set { SetValue((int)ServiceStatusFieldIndex.ComputerID, value); }
		}

		/// <summary>The ServiceType property of the entity ServiceStatus.</summary>
		public virtual int ServiceType
		{
			get { return (int)GetValue((int)ServiceStatusFieldIndex.ServiceType, true); } set { SetValue((int)ServiceStatusFieldIndex.ServiceType, value); }
		}

		/// <summary>The LastStartDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> LastStartDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.LastStartDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.LastStartDateTime, value); }
		}

		/// <summary>The LastStopDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> LastStopDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.LastStopDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.LastStopDateTime, value); }
		}

		/// <summary>The LastCheckInDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> LastCheckInDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.LastCheckInDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.LastCheckInDateTime, value); }
		}

		/// <summary>The ServiceFullName property of the entity ServiceStatus.</summary>
		public virtual string ServiceFullName
		{
			get { return (string)GetValue((int)ServiceStatusFieldIndex.ServiceFullName, true); } set { SetValue((int)ServiceStatusFieldIndex.ServiceFullName, value); }
		}

		/// <summary>The ServiceDisplayName property of the entity ServiceStatus.</summary>
		public virtual string ServiceDisplayName
		{
			get { return (string)GetValue((int)ServiceStatusFieldIndex.ServiceDisplayName, true); } set { SetValue((int)ServiceStatusFieldIndex.ServiceDisplayName, value); }
		}

		/// <summary>The ServerID property of the entity ServiceStatus.</summary>
		public virtual byte[] ServerID
		{
			get { return (byte[])GetValue((int)ServiceStatusFieldIndex.ServerID, true); } set { SetValue((int)ServiceStatusFieldIndex.ServerID, value); }
		}

		/// <summary>The MachineID property of the entity ServiceStatus.</summary>
		public virtual long MachineID
		{
			get { return (long)GetValue((int)ServiceStatusFieldIndex.MachineID, true); } set { SetValue((int)ServiceStatusFieldIndex.MachineID, value); }
		}

		/// <summary>The State property of the entity ServiceStatus.</summary>
		public virtual int State
		{
			get { return (int)GetValue((int)ServiceStatusFieldIndex.State, true); } set { SetValue((int)ServiceStatusFieldIndex.State, value); }
		}

		/// <summary>The StateChangeDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> StateChangeDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.StateChangeDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.StateChangeDateTime, value); }
		}

		/// <summary>The LastDetailsUpdateDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> LastDetailsUpdateDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.LastDetailsUpdateDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.LastDetailsUpdateDateTime, value); }
		}

		/// <summary>The ComputerDateTime property of the entity ServiceStatus.</summary>
		public virtual System.Nullable<DateTime> ComputerDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServiceStatusFieldIndex.ComputerDateTime, true); } set { SetValue((int)ServiceStatusFieldIndex.ComputerDateTime, value); }
		}

		/// <summary>The RenvaTiaVersion property of the entity ServiceStatus.</summary>
		public virtual string RenvaTiaVersion
		{
			get { return (string)GetValue((int)ServiceStatusFieldIndex.RenvaTiaVersion, true); } set { SetValue((int)ServiceStatusFieldIndex.RenvaTiaVersion, value); }
		}

		/// <summary>The MearsureVersion property of the entity ServiceStatus.</summary>
		public virtual string MearsureVersion
		{
			get { return (string)GetValue((int)ServiceStatusFieldIndex.MearsureVersion, true); } set { SetValue((int)ServiceStatusFieldIndex.MearsureVersion, value); }
		}


		/// <summary>The related entity of type 'ComputerEntity'; setting it copies its key into ComputerID on save.</summary>
		public virtual ComputerEntity Computer
		{
			get { return _computer; }
			set { _computer = value; PerformSetupSyncRelatedEntity(value, null, "Computer", Relations.ComputerEntityUsingComputerID, true, null); }
		}
		ComputerEntity _computer;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IServiceStatusEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IServiceStatusEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IServiceStatusEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyServiceStatusEntity(this, objectMap);
		}
	}
}
