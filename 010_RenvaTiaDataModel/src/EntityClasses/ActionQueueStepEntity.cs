using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ActionQueueStep'.</summary>
	[Serializable]
	public partial class ActionQueueStepEntity : CommonEntityBase
	{
		public ActionQueueStepEntity() : base("ActionQueueStepEntity") { InitClassEmpty(null, null); }
		public ActionQueueStepEntity(IEntityFields2 fields) : base("ActionQueueStepEntity") { InitClassEmpty(null, fields); }
		public ActionQueueStepEntity(IValidator validator) : base("ActionQueueStepEntity") { InitClassEmpty(validator, null); }
		public ActionQueueStepEntity(long actionQueueStepID) : this(actionQueueStepID, null) { }
		public ActionQueueStepEntity(long actionQueueStepID, IValidator validator) : base("ActionQueueStepEntity") { InitClassEmpty(validator, null); this.ActionQueueStepID = actionQueueStepID; }

		/// <summary>Deserialization constructor.</summary>
		protected ActionQueueStepEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The related entity of type 'ActionQueueEntity'; setting it copies its key into ActionQueueID on save.</summary>
		public virtual ActionQueueEntity ActionQueue
		{
			get { return _actionQueue; }
			set { _actionQueue = value; PerformSetupSyncRelatedEntity(value, null, "ActionQueue", Relations.ActionQueueEntityUsingActionQueueID, true, null); }
		}
		ActionQueueEntity _actionQueue;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ActionQueueStepRelations Relations
		{
			get { return new RelationClasses.ActionQueueStepRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ActionQueueStepRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionQueueStepEntityFactory));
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
			get { return (int)EntityType.ActionQueueStepEntity; }
		}

		/// <summary>The ActionQueueStepID property of the entity ActionQueueStep.</summary>
		public virtual long ActionQueueStepID
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.ActionQueueStepID, true); } set { SetValue((int)ActionQueueStepFieldIndex.ActionQueueStepID, value); }
		}

		/// <summary>The RowVersion property of the entity ActionQueueStep.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ActionQueueStepFieldIndex.RowVersion, true); }
		}

		/// <summary>The ActionQueueID property of the entity ActionQueueStep.</summary>
		public virtual long ActionQueueID
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.ActionQueueID, true); } set { SetValue((int)ActionQueueStepFieldIndex.ActionQueueID, value); }
		}

		/// <summary>The StepStatus property of the entity ActionQueueStep.</summary>
		public virtual int StepStatus
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.StepStatus, true); } set { SetValue((int)ActionQueueStepFieldIndex.StepStatus, value); }
		}

		/// <summary>The StepIndex property of the entity ActionQueueStep.</summary>
		public virtual int StepIndex
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.StepIndex, true); } set { SetValue((int)ActionQueueStepFieldIndex.StepIndex, value); }
		}

		/// <summary>The StepName property of the entity ActionQueueStep.</summary>
		public virtual string StepName
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.StepName, true); } set { SetValue((int)ActionQueueStepFieldIndex.StepName, value); }
		}

		/// <summary>The TaskIdentifier property of the entity ActionQueueStep.</summary>
		public virtual string TaskIdentifier
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.TaskIdentifier, true); } set { SetValue((int)ActionQueueStepFieldIndex.TaskIdentifier, value); }
		}

		/// <summary>The TaskSettings property of the entity ActionQueueStep.</summary>
		public virtual string TaskSettings
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.TaskSettings, true); } set { SetValue((int)ActionQueueStepFieldIndex.TaskSettings, value); }
		}

		/// <summary>The InputSource property of the entity ActionQueueStep.</summary>
		public virtual int InputSource
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.InputSource, true); } set { SetValue((int)ActionQueueStepFieldIndex.InputSource, value); }
		}

		/// <summary>The InputFilterNodeID property of the entity ActionQueueStep.</summary>
		public virtual long InputFilterNodeID
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.InputFilterNodeID, true); } set { SetValue((int)ActionQueueStepFieldIndex.InputFilterNodeID, value); }
		}

		/// <summary>The FilterCondition property of the entity ActionQueueStep.</summary>
		public virtual bool FilterCondition
		{
			get { return (bool)GetValue((int)ActionQueueStepFieldIndex.FilterCondition, true); } set { SetValue((int)ActionQueueStepFieldIndex.FilterCondition, value); }
		}

		/// <summary>The FilterConditionNodeID property of the entity ActionQueueStep.</summary>
		public virtual long FilterConditionNodeID
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.FilterConditionNodeID, true); } set { SetValue((int)ActionQueueStepFieldIndex.FilterConditionNodeID, value); }
		}

		/// <summary>The FlowSuccess property of the entity ActionQueueStep.</summary>
		public virtual int FlowSuccess
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.FlowSuccess, true); } set { SetValue((int)ActionQueueStepFieldIndex.FlowSuccess, value); }
		}

		/// <summary>The FlowSkipped property of the entity ActionQueueStep.</summary>
		public virtual int FlowSkipped
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.FlowSkipped, true); } set { SetValue((int)ActionQueueStepFieldIndex.FlowSkipped, value); }
		}

		/// <summary>The FlowError property of the entity ActionQueueStep.</summary>
		public virtual int FlowError
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.FlowError, true); } set { SetValue((int)ActionQueueStepFieldIndex.FlowError, value); }
		}

		/// <summary>The AttemptDate property of the entity ActionQueueStep.</summary>
		public virtual DateTime AttemptDate
		{
			get { return (DateTime)GetValue((int)ActionQueueStepFieldIndex.AttemptDate, true); } set { SetValue((int)ActionQueueStepFieldIndex.AttemptDate, value); }
		}

		/// <summary>The AttemptError property of the entity ActionQueueStep.</summary>
		public virtual string AttemptError
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.AttemptError, true); } set { SetValue((int)ActionQueueStepFieldIndex.AttemptError, value); }
		}

		/// <summary>The AttemptCount property of the entity ActionQueueStep.</summary>
		public virtual int AttemptCount
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.AttemptCount, true); } set { SetValue((int)ActionQueueStepFieldIndex.AttemptCount, value); }
		}

		/// <summary>The ActionData property of the entity ActionQueueStep.</summary>
		public virtual byte[] ActionData
		{
			get { return (byte[])GetValue((int)ActionQueueStepFieldIndex.ActionData, true); } set { SetValue((int)ActionQueueStepFieldIndex.ActionData, value); }
		}

		/// <summary>The OrderIndex property of the entity ActionQueueStep.</summary>
		public virtual int OrderIndex
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.OrderIndex, true); } set { SetValue((int)ActionQueueStepFieldIndex.OrderIndex, value); }
		}

		/// <summary>The RetryCount property of the entity ActionQueueStep.</summary>
		public virtual int RetryCount
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.RetryCount, true); } set { SetValue((int)ActionQueueStepFieldIndex.RetryCount, value); }
		}

		/// <summary>The LastAttemptError property of the entity ActionQueueStep.</summary>
		public virtual string LastAttemptError
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.LastAttemptError, true); } set { SetValue((int)ActionQueueStepFieldIndex.LastAttemptError, value); }
		}

		/// <summary>The Logger property of the entity ActionQueueStep.</summary>
		public virtual string Logger
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.Logger, true); } set { SetValue((int)ActionQueueStepFieldIndex.Logger, value); }
		}

		/// <summary>The StepType property of the entity ActionQueueStep.</summary>
		public virtual string StepType
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.StepType, true); } set { SetValue((int)ActionQueueStepFieldIndex.StepType, value); }
		}

		/// <summary>The RetryDelaySeconds property of the entity ActionQueueStep.</summary>
		public virtual int RetryDelaySeconds
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.RetryDelaySeconds, true); } set { SetValue((int)ActionQueueStepFieldIndex.RetryDelaySeconds, value); }
		}

		/// <summary>The ObjectReferenceKey property of the entity ActionQueueStep.</summary>
		public virtual long ObjectReferenceKey
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.ObjectReferenceKey, true); } set { SetValue((int)ActionQueueStepFieldIndex.ObjectReferenceKey, value); }
		}

		/// <summary>The IsPostpone property of the entity ActionQueueStep.</summary>
		public virtual bool IsPostpone
		{
			get { return (bool)GetValue((int)ActionQueueStepFieldIndex.IsPostpone, true); } set { SetValue((int)ActionQueueStepFieldIndex.IsPostpone, value); }
		}

		/// <summary>The TotalActionTasks property of the entity ActionQueueStep.</summary>
		public virtual long TotalActionTasks
		{
			get { return (long)GetValue((int)ActionQueueStepFieldIndex.TotalActionTasks, true); } set { SetValue((int)ActionQueueStepFieldIndex.TotalActionTasks, value); }
		}

		/// <summary>The CompletedActionTasks property of the entity ActionQueueStep.</summary>
		public virtual int CompletedActionTasks
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.CompletedActionTasks, true); } set { SetValue((int)ActionQueueStepFieldIndex.CompletedActionTasks, value); }
		}

		/// <summary>The RemainingActionTasks property of the entity ActionQueueStep.</summary>
		public virtual int RemainingActionTasks
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.RemainingActionTasks, true); } set { SetValue((int)ActionQueueStepFieldIndex.RemainingActionTasks, value); }
		}

		/// <summary>The ErroredActionTasks property of the entity ActionQueueStep.</summary>
		public virtual int ErroredActionTasks
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.ErroredActionTasks, true); } set { SetValue((int)ActionQueueStepFieldIndex.ErroredActionTasks, value); }
		}

		/// <summary>The StepFinishedSuccessfully property of the entity ActionQueueStep.</summary>
		public virtual DateTime StepFinishedSuccessfully
		{
			get { return (DateTime)GetValue((int)ActionQueueStepFieldIndex.StepFinishedSuccessfully, true); } set { SetValue((int)ActionQueueStepFieldIndex.StepFinishedSuccessfully, value); }
		}

		/// <summary>The ActionTaskIdentifier property of the entity ActionQueueStep.</summary>
		public virtual string ActionTaskIdentifier
		{
			get { return (string)GetValue((int)ActionQueueStepFieldIndex.ActionTaskIdentifier, true); } set { SetValue((int)ActionQueueStepFieldIndex.ActionTaskIdentifier, value); }
		}

		/// <summary>The ConcurrencyLimit property of the entity ActionQueueStep.</summary>
		public virtual int ConcurrencyLimit
		{
			get { return (int)GetValue((int)ActionQueueStepFieldIndex.ConcurrencyLimit, true); } set { SetValue((int)ActionQueueStepFieldIndex.ConcurrencyLimit, value); }
		}

	}
}
