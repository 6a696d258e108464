namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionQueueStepEntity</summary>
	public partial class ActionQueueStepFields
	{
		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueStepID
		{
			// Every property gives a newly requested field for ActionQueueStepFieldIndex. The cast
			// to EntityField2 throws if the factory returns another field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.ActionQueueStepID);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.ActionQueueID);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.StepStatus);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepIndex
		{
			// StepIndex on this class and on ActionTaskFields share the name but use different
			// index enums. Mixing the two in one condition without a relation between their tables
			// compares columns of different tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.StepIndex);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.StepName);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskIdentifier
		{
			// TaskIdentifier and TaskSettings come from the step entity's enum. ActionTaskFields
			// has properties with the same names that come from a separate enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.TaskIdentifier);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskSettings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.TaskSettings);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InputSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.InputSource);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InputFilterNodeID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.InputFilterNodeID);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterCondition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.FilterCondition);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterConditionNodeID
		{
			// FilterConditionNodeID, like InputFilterNodeID, is used here only as a field index.
			// This class checks nothing about the node it holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.FilterConditionNodeID);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowSuccess
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.FlowSuccess);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowSkipped
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.FlowSkipped);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.FlowError);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttemptDate
		{
			// AttemptDate, AttemptError and AttemptCount follow the same pattern: one factory call
			// per read and no caching.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.AttemptDate);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttemptError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.AttemptError);}
		}

		/// <summary>Creates a new ActionQueueStepFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttemptCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueStepFieldIndex.AttemptCount);}
		}
		
	}
}
