namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionFilterTriggerEntity</summary>
	public partial class ActionFilterTriggerFields
	{
		/// <summary>Creates a new ActionFilterTriggerFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID
		{
			// This accessor asks the factory with ActionFilterTriggerFieldIndex rather than
			// ActionFieldIndex. So a condition built from it applies to the filter trigger table
			// even though ActionFields has a property with the same name. Joining the two tables
			// has to be done by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFilterTriggerFieldIndex.ActionID);}
		}

		/// <summary>Creates a new ActionFilterTriggerFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterNodeID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFilterTriggerFieldIndex.FilterNodeID);}
		}

		/// <summary>Creates a new ActionFilterTriggerFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Direction
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFilterTriggerFieldIndex.Direction);}
		}

		/// <summary>Creates a new ActionFilterTriggerFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerLimitedType
		{
			// The names ComputerLimitedType and InternalComputerLimitedList also appear on
			// ActionFields. Each accessor only uses its own entity's index enum, so the two are
			// separate columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFilterTriggerFieldIndex.ComputerLimitedType);}
		}

		/// <summary>Creates a new ActionFilterTriggerFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalComputerLimitedList
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFilterTriggerFieldIndex.InternalComputerLimitedList);}
		}
		
	}
}
