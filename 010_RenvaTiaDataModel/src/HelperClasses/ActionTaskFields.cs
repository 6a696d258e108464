namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionTaskEntity</summary>
	public partial class ActionTaskFields
	{
		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionTaskID
		{
			// Each getter calls the factory with the matching ActionTaskFieldIndex member. This
			// class keeps no state between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.ActionTaskID);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID
		{
			// ActionID here is the task table's column. A condition on it applies to action tasks
			// only, unless the caller adds a relation to the action table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.ActionID);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.TaskIdentifier);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskSettings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.TaskSettings);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepIndex
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.StepIndex);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InputSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.InputSource);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InputFilterNodeID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.InputFilterNodeID);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterCondition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.FilterCondition);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterConditionNodeID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.FilterConditionNodeID);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowSuccess
		{
			// FlowSuccess, FlowSkipped and FlowError have the same names on ActionQueueStepFields.
			// The index enum used here makes these the task table's columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.FlowSuccess);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowSkipped
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.FlowSkipped);}
		}

		/// <summary>Creates a new ActionTaskFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlowError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionTaskFieldIndex.FlowError);}
		}
		
	}
}
