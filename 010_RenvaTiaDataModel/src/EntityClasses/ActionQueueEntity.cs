using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ActionQueue'.</summary>
	[Serializable]
	public partial class ActionQueueEntity : CommonEntityBase, EntityInterfaces.IActionQueueEntity
	{
		public ActionQueueEntity() : base("ActionQueueEntity") { InitClassEmpty(null, null); }
		public ActionQueueEntity(IEntityFields2 fields) : base("ActionQueueEntity") { InitClassEmpty(null, fields); }
		public ActionQueueEntity(IValidator validator) : base("ActionQueueEntity") { InitClassEmpty(validator, null); }
		public ActionQueueEntity(long actionQueueID) : this(actionQueueID, null) { }
		public ActionQueueEntity(long actionQueueID, IValidator validator) : base("ActionQueueEntity") { InitClassEmpty(validator, null); this.ActionQueueID = actionQueueID; }

		/// <summary>Deserialization constructor.</summary>
		protected ActionQueueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ActionQueueRelations Relations
		{
			get { return new RelationClasses.ActionQueueRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ActionQueueRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionQueueEntityFactory));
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
			get { return (int)EntityType.ActionQueueEntity; }
		}

		/// <summary>The ActionQueueID property of the entity ActionQueue.</summary>
		public virtual long ActionQueueID
		{
			get { return (long)GetValue((int)ActionQueueFieldIndex.ActionQueueID, true); } set { SetValue((int)ActionQueueFieldIndex.ActionQueueID, value); }
		}

		/// <summary>The RowVersion property of the entity ActionQueue.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ActionQueueFieldIndex.RowVersion, true); }
		}

		/// <summary>The ActionID property of the entity ActionQueue.</summary>
		public virtual long ActionID
		{
			get { return (long)GetValue((int)ActionQueueFieldIndex.ActionID, true); } set { SetValue((int)ActionQueueFieldIndex.ActionID, value); }
		}

		/// <summary>The ActionName property of the entity ActionQueue.</summary>
		public virtual string ActionName
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.ActionName, true); } set { SetValue((int)ActionQueueFieldIndex.ActionName, value); }
		}

		/// <summary>The ActionQueueType property of the entity ActionQueue.</summary>
		public virtual int ActionQueueType
		{
			get { return (int)GetValue((int)ActionQueueFieldIndex.ActionQueueType, true); } set { SetValue((int)ActionQueueFieldIndex.ActionQueueType, value); }
		}

		/// <summary>The ActionVersion property of the entity ActionQueue.</summary>
		public virtual byte[] ActionVersion
		{
			get { return (byte[])GetValue((int)ActionQueueFieldIndex.ActionVersion, true); } set { SetValue((int)ActionQueueFieldIndex.ActionVersion, value); }
		}

		/// <summary>The QueueVersion property of the entity ActionQueue.</summary>
		public virtual byte[] QueueVersion
		{
			get { return (byte[])GetValue((int)ActionQueueFieldIndex.QueueVersion, true); } set { SetValue((int)ActionQueueFieldIndex.QueueVersion, value); }
		}

		/// <summary>The TriggerDate property of the entity ActionQueue.</summary>
		public virtual DateTime TriggerDate
		{
			get { return (DateTime)GetValue((int)ActionQueueFieldIndex.TriggerDate, true); } set { SetValue((int)ActionQueueFieldIndex.TriggerDate, value); }
		}

		/// <summary>The TriggerComputerID property of the entity ActionQueue.</summary>
		public virtual long TriggerComputerID
		{
			get { return (long)GetValue((int)ActionQueueFieldIndex.TriggerComputerID, true); } set { SetValue((int)ActionQueueFieldIndex.TriggerComputerID, value); }
		}

		/// <summary>The InternalComputerLimitedList property of the entity ActionQueue.</summary>
		public virtual string InternalComputerLimitedList
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.InternalComputerLimitedList, true); } set { SetValue((int)ActionQueueFieldIndex.InternalComputerLimitedList, value); }
		}

		/// <summary>The EntityID property of the entity ActionQueue.</summary>
		public virtual System.Nullable<long> EntityID
		{
			get { return (System.Nullable<long>)GetValue((int)ActionQueueFieldIndex.EntityID, true); } set { SetValue((int)ActionQueueFieldIndex.EntityID, value); }
		}

		/// <summary>The Status property of the entity ActionQueue.</summary>
		public virtual int Status
		{
			get { return (int)GetValue((int)ActionQueueFieldIndex.Status, true); } set { SetValue((int)ActionQueueFieldIndex.Status, value); }
		}

		/// <summary>The NextStep property of the entity ActionQueue.</summary>
		public virtual int NextStep
		{
			get { return (int)GetValue((int)ActionQueueFieldIndex.NextStep, true); } set { SetValue((int)ActionQueueFieldIndex.NextStep, value); }
		}

		/// <summary>The ContextLock property of the entity ActionQueue.</summary>
		public virtual string ContextLock
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.ContextLock, true); } set { SetValue((int)ActionQueueFieldIndex.ContextLock, value); }
		}

		/// <summary>The ExtraData property of the entity ActionQueue.</summary>
		public virtual string ExtraData
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.ExtraData, true); } set { SetValue((int)ActionQueueFieldIndex.ExtraData, value); }
		}

		/// <summary>The LastActiveStep property of the entity ActionQueue.</summary>
		public virtual string LastActiveStep
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.LastActiveStep, true); } set { SetValue((int)ActionQueueFieldIndex.LastActiveStep, value); }
		}

		/// <summary>The CustomEndpoint property of the entity ActionQueue.</summary>
		public virtual string CustomEndpoint
		{
			get { return (string)GetValue((int)ActionQueueFieldIndex.CustomEndpoint, true); } set { SetValue((int)ActionQueueFieldIndex.CustomEndpoint, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IActionQueueEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IActionQueueEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IActionQueueEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyActionQueueEntity(this, objectMap);
		}
	}
}
