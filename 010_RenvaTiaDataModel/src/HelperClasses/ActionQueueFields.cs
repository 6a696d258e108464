namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionQueueEntity</summary>
	public partial class ActionQueueFields
	{
		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueID
		{
			// A fresh field object is built on every read, just as in the other helper classes. A
			// query that uses this field more than once reads the property again or keeps the
			// returned object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ActionQueueID);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is exposed like any other field. Any comparison a caller builds on it is
			// turned into a condition on that column, with no extra handling here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID
		{
			// ActionID here is the ActionQueueFieldIndex member. It belongs to the queue table,
			// not to ActionFields.ActionID, and a condition built on one does not touch the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ActionID);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ActionName);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ActionQueueType);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ActionVersion);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QueueVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.QueueVersion);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.TriggerDate);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerComputerID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.TriggerComputerID);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalComputerLimitedList
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.InternalComputerLimitedList);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID
		{
			// EntityID on the queue and EntityID on ActionQueueSelectionFields come from different
			// index enums. They resolve to columns of different tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.EntityID);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.Status);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextStep
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.NextStep);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContextLock
		{
			// ContextLock and ExtraData are obtained the same way as the other fields. This class
			// adds no rule about their values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ContextLock);}
		}

		/// <summary>Creates a new ActionQueueFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtraData
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueFieldIndex.ExtraData);}
		}
		
	}
}
