using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ActionTask'.</summary>
	[Serializable]
	public partial class ActionTaskEntity : CommonEntityBase
	{
		public ActionTaskEntity() : base("ActionTaskEntity") { InitClassEmpty(null, null); }
		public ActionTaskEntity(IEntityFields2 fields) : base("ActionTaskEntity") { InitClassEmpty(null, fields); }
		public ActionTaskEntity(IValidator validator) : base("ActionTaskEntity") { InitClassEmpty(validator, null); }
		public ActionTaskEntity(long actionTaskID) : this(actionTaskID, null) { }
		public ActionTaskEntity(long actionTaskID, IValidator validator) : base("ActionTaskEntity") { InitClassEmpty(validator, null); this.ActionTaskID = actionTaskID; }

		/// <summary>Deserialization constructor.</summary>
		protected ActionTaskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ActionTaskRelations Relations
		{
			get { return new RelationClasses.ActionTaskRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ActionTaskRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionTaskEntityFactory));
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
			get { return (int)EntityType.ActionTaskEntity; }
		}

		/// <summary>The ActionTaskID property of the entity ActionTask.</summary>
		public virtual long ActionTaskID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.ActionTaskID, true); } set { SetValue((int)ActionTaskFieldIndex.ActionTaskID, value); }
		}

		/// <summary>The ActionID property of the entity ActionTask.</summary>
		public virtual long ActionID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.ActionID, true); } set { SetValue((int)ActionTaskFieldIndex.ActionID, value); }
		}

		/// <summary>The TaskIdentifier property of the entity ActionTask.</summary>
		public virtual string TaskIdentifier
		{
			get { return (string)GetValue((int)ActionTaskFieldIndex.TaskIdentifier, true); } set { SetValue((int)ActionTaskFieldIndex.TaskIdentifier, value); }
		}

		/// <summary>The TaskSettings property of the entity ActionTask.</summary>
		public virtual string TaskSettings
		{
			get { return (string)GetValue((int)ActionTaskFieldIndex.TaskSettings, true); } set { SetValue((int)ActionTaskFieldIndex.TaskSettings, value); }
		}

		/// <summary>The StepIndex property of the entity ActionTask.</summary>
		public virtual int StepIndex
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.StepIndex, true); } set { SetValue((int)ActionTaskFieldIndex.StepIndex, value); }
		}

		/// <summary>The InputSource property of the entity ActionTask.</summary>
		public virtual int InputSource
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.InputSource, true); } set { SetValue((int)ActionTaskFieldIndex.InputSource, value); }
		}

		/// <summary>The InputFilterNodeID property of the entity ActionTask.</summary>
		public virtual long InputFilterNodeID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.InputFilterNodeID, true); } set { SetValue((int)ActionTaskFieldIndex.InputFilterNodeID, value); }
		}

		/// <summary>The FilterCondition property of the entity ActionTask.</summary>
		public virtual bool FilterCondition
		{
			get { return (bool)GetValue((int)ActionTaskFieldIndex.FilterCondition, true); } set { SetValue((int)ActionTaskFieldIndex.FilterCondition, value); }
		}

		/// <summary>The FilterConditionNodeID property of the entity ActionTask.</summary>
		public virtual long FilterConditionNodeID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.FilterConditionNodeID, true); } set { SetValue((int)ActionTaskFieldIndex.FilterConditionNodeID, value); }
		}

		/// <summary>The FlowSuccess property of the entity ActionTask.</summary>
		public virtual int FlowSuccess
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.FlowSuccess, true); } set { SetValue((int)ActionTaskFieldIndex.FlowSuccess, value); }
		}

		/// <summary>The FlowSkipped property of the entity ActionTask.</summary>
		public virtual int FlowSkipped
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.FlowSkipped, true); } set { SetValue((int)ActionTaskFieldIndex.FlowSkipped, value); }
		}

		/// <summary>The FlowError property of the entity ActionTask.</summary>
		public virtual int FlowError
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.FlowError, true); } set { SetValue((int)ActionTaskFieldIndex.FlowError, value); }
		}

		/// <summary>The ActionQueueStepID property of the entity ActionTask.</summary>
		public virtual long ActionQueueStepID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.ActionQueueStepID, true); } set { SetValue((int)ActionTaskFieldIndex.ActionQueueStepID, value); }
		}

		/// <summary>The Identifier property of the entity ActionTask.</summary>
		public virtual string Identifier
		{
			get { return (string)GetValue((int)ActionTaskFieldIndex.Identifier, true); } set { SetValue((int)ActionTaskFieldIndex.Identifier, value); }
		}

		/// <summary>The Message property of the entity ActionTask.</summary>
		public virtual string Message
		{
			get { return (string)GetValue((int)ActionTaskFieldIndex.Message, true); } set { SetValue((int)ActionTaskFieldIndex.Message, value); }
		}

		/// <summary>The Status property of the entity ActionTask.</summary>
		public virtual int Status
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.Status, true); } set { SetValue((int)ActionTaskFieldIndex.Status, value); }
		}

		/// <summary>The Priority property of the entity ActionTask.</summary>
		public virtual int Priority
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.Priority, true); } set { SetValue((int)ActionTaskFieldIndex.Priority, value); }
		}

		/// <summary>The SequenceID property of the entity ActionTask.</summary>
		public virtual long SequenceID
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.SequenceID, true); } set { SetValue((int)ActionTaskFieldIndex.SequenceID, value); }
		}

		/// <summary>The IsLocked property of the entity ActionTask.</summary>
		public virtual bool IsLocked
		{
			get { return (bool)GetValue((int)ActionTaskFieldIndex.IsLocked, true); } set { SetValue((int)ActionTaskFieldIndex.IsLocked, value); }
		}

		/// <summary>The LockToken property of the entity ActionTask.</summary>
		public virtual long LockToken
		{
			get { return (long)GetValue((int)ActionTaskFieldIndex.LockToken, true); } set { SetValue((int)ActionTaskFieldIndex.LockToken, value); }
		}

		/// <summary>The StartedBy property of the entity ActionTask.</summary>
		public virtual int StartedBy
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.StartedBy, true); } set { SetValue((int)ActionTaskFieldIndex.StartedBy, value); }
		}

		/// <summary>The StartThrough property of the entity ActionTask.</summary>
		public virtual int StartThrough
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.StartThrough, true); } set { SetValue((int)ActionTaskFieldIndex.StartThrough, value); }
		}

		/// <summary>The EndThrough property of the entity ActionTask.</summary>
		public virtual int EndThrough
		{
			get { return (int)GetValue((int)ActionTaskFieldIndex.EndThrough, true); } set { SetValue((int)ActionTaskFieldIndex.EndThrough, value); }
		}

	}
}
